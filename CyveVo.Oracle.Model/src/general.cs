/*
 * Plain data holders: fifteen classes, each a flat set of private fields with read-write
 * properties and no other behaviour, so data reaches an instance either through the full
 * constructor or through property setters after the parameterless constructor. Each getter returns
 * its field unchanged, and each setter stores the incoming value with no check on null, length,
 * format or range. No class refers to another, and no instance shares state with another instance.
 * The only ordering rule is the positional parameter order of each full constructor, which often
 * differs from the order the fields are declared in. No class overrides Equals, GetHashCode or
 * ToString, so two instances with equal values still compare unequal with == and are not found as
 * equal keys in hashed collections.
 */
using System;

namespace CyveVo.Oracle.Model
{
    /// <summary>
    /// Holds one member's details as strings plus two DateTime stamps. After new MemberInfo() and
    /// no setters, MemberId reads null, MemberName and the other string properties read an empty
    /// string, and OperateTime and ModifyTime read DateTime.MinValue. The full constructor takes
    /// eighteen values and overwrites every field, so passing null there replaces the empty-string
    /// default with null.
    /// </summary>
    public class MemberInfo
    {
        /// <summary>
        /// gz_id has no initializer, unlike the string fields below it, so it stays null until
        /// MemberId or the full constructor sets it; code that reads MemberId on a default-built
        /// instance must handle null.
        /// </summary>
        private string gz_id;
        /// <summary>
        /// DateTime is a struct, so czsj and xgsj can never be null; an unset stamp reads as
        /// DateTime.MinValue rather than as missing, and code must compare against that value to
        /// tell a stamp that was never set from a real one.
        /// </summary>
        private DateTime czsj;
        private DateTime xgsj;
        /// <summary>
        /// These empty-string initializers only survive when the parameterless constructor is used
        /// and the property is never set; the full constructor assigns each field from its argument
        /// and discards them.
        /// </summary>
        private string xm = string.Empty;
        private string hykh = string.Empty;
        private string xb = string.Empty;
        private string dh = string.Empty;
        private string email = string.Empty;
        private string zjlx = string.Empty;
        private string zjhm = string.Empty;
        private string dz = string.Empty;
        private string yb = string.Empty;
        private string kh_jb = string.Empty;
        private string kh_zt = string.Empty;
        private string czy = string.Empty;
        private string zt = string.Empty;
        private string shj = string.Empty;
        private string xgr = string.Empty;
        /// <summary>
        /// Leaves every field at its declared default, which suits object-initializer syntax where
        /// only some properties are set afterwards.
        /// </summary>
        public MemberInfo()
        {
        }
        /// <summary>
        /// Arguments map by position, not by name, and the parameter order differs from the field
        /// declaration order: czsj comes fourteenth, between czy and zt, and xgsj comes last.
        /// Sixteen of the parameters are strings, so swapping two neighbouring string arguments,
        /// for example xm and hykh, still compiles and silently stores each value in the wrong
        /// property; named arguments avoid this.
        /// </summary>
        public MemberInfo(string gz_id, string xm, string hykh, string xb, string dh, string email, string zjlx, string zjhm, string dz, string yb, string kh_jb, string kh_zt, string czy, DateTime czsj, string zt, string shj, string xgr, DateTime xgsj)
        {
            // Assignment stores the same string references the caller passed; strings are
            // immutable in .NET, so later changes to the caller's variables do not reach these
            // fields.
            this.gz_id = gz_id;
            this.xm = xm;
            this.hykh = hykh;
            this.xb = xb;
            this.dh = dh;
            this.email = email;
            this.zjlx = zjlx;
            this.zjhm = zjhm;
            this.dz = dz;
            this.yb = yb;
            this.kh_jb = kh_jb;
            this.kh_zt = kh_zt;
            this.czy = czy;
            // The two DateTime arguments sit among strings, so a misplaced DateTime fails to
            // compile, while misplaced strings do not.
            this.czsj = czsj;
            this.zt = zt;
            this.shj = shj;
            this.xgr = xgr;
            this.xgsj = xgsj;
        }
        /// <summary>
        /// Reads and writes gz_id directly; nothing here checks uniqueness or format, so any
        /// string, including null or empty, is accepted.
        /// </summary>
        public string MemberId
        {
            get
            {
                return gz_id;
            }
            set
            {
                gz_id = value;
            }
        }
        public string MemberName
        {
            get
            {
                return xm;
            }
            set
            {
                xm = value;
            }
        }
        public string MemberCardNo
        {
            get
            {
                return hykh;
            }
            set
            {
                hykh = value;
            }
        }
        /// <summary>
        /// Stored as free text; no set of allowed values is enforced, so comparisons elsewhere
        /// depend on callers agreeing on exact spelling and case.
        /// </summary>
        public string Gender
        {
            get
            {
                return xb;
            }
            set
            {
                xb = value;
            }
        }
        public string Phone
        {
            get
            {
                return dh;
            }
            set
            {
                dh = value;
            }
        }
        public string Email
        {
            get
            {
                return email;
            }
            set
            {
                email = value;
            }
        }
        /// <summary>
        /// IdType and IdNumber are held in separate fields with no link enforced between them;
        /// setting one never clears or checks the other.
        /// </summary>
        public string IdType
        {
            get
            {
                return zjlx;
            }
            set
            {
                zjlx = value;
            }
        }
        public string IdNumber
        {
            get
            {
                return zjhm;
            }
            set
            {
                zjhm = value;
            }
        }
        public string Address
        {
            get
            {
                return dz;
            }
            set
            {
                dz = value;
            }
        }
        public string PostalCode
        {
            get
            {
                return yb;
            }
            set
            {
                yb = value;
            }
        }
        /// <summary>
        /// CustomerLevel is a string, so any ordering between levels must be done by callers; a
        /// string comparison would order "10" before "9".
        /// </summary>
        public string CustomerLevel
        {
            get
            {
                return kh_jb;
            }
            set
            {
                kh_jb = value;
            }
        }
        /// <summary>
        /// CustomerStatus reads kh_zt, a field separate from the one behind Status, so updating one
        /// never changes the other.
        /// </summary>
        public string CustomerStatus
        {
            get
            {
                return kh_zt;
            }
            set
            {
                kh_zt = value;
            }
        }
        public string Operator
        {
            get
            {
                return czy;
            }
            set
            {
                czy = value;
            }
        }
        /// <summary>
        /// Returns czsj by value; changing the returned DateTime does not change the stored one,
        /// since DateTime is a struct.
        /// </summary>
        public DateTime OperateTime
        {
            get
            {
                return czsj;
            }
            set
            {
                czsj = value;
            }
        }
        /// <summary>
        /// Status reads zt, distinct from kh_zt behind CustomerStatus; the two can hold different
        /// values at the same time.
        /// </summary>
        public string Status
        {
            get
            {
                return zt;
            }
            set
            {
                zt = value;
            }
        }
        public string ReviewCode
        {
            get
            {
                return shj;
            }
            set
            {
                shj = value;
            }
        }
        /// <summary>
        /// Modifier and ModifyTime are set independently; setting one never updates the other.
        /// </summary>
        public string Modifier
        {
            get
            {
                return xgr;
            }
            set
            {
                xgr = value;
            }
        }
        /// <summary>
        /// Reads xgsj; nothing here compares it with OperateTime, so a modify time earlier than the
        /// operate time is accepted.
        /// </summary>
        public DateTime ModifyTime
        {
            get
            {
                return xgsj;
            }
            set
            {
                xgsj = value;
            }
        }
    }
    /// <summary>
    /// Holds one announcement: string identifiers and text, a content value of any type, and three
    /// DateTime stamps. The parameterless constructor leaves gg_id and gg_nr null and the three
    /// stamps at DateTime.MinValue.
    /// </summary>
    public class Announcement
    {
        private string gg_id;
        /// <summary>
        /// Typed as object, so Content can hold a string, a byte array or any other value; callers
        /// must cast on read, and a wrong cast throws InvalidCastException at the reader, not here.
        /// </summary>
        private object gg_nr;
        /// <summary>
        /// sj_q and sj_z are stored independently; nothing in this class compares them, so a
        /// ValidTo earlier than ValidFrom is held as given.
        /// </summary>
        private DateTime sj_q;
        private DateTime sj_z;
        private DateTime fbsj;
        private string gg_bt = string.Empty;
        private string fbr = string.Empty;
        private string zt = string.Empty;
        private string qxbz = string.Empty;
        public Announcement()
        {
        }
        /// <summary>
        /// Three DateTime parameters sit next to each other (sj_q, sj_z, fbsj), so swapping any two
        /// still compiles and stores the wrong dates; gg_nr, the third argument, is an object, so
        /// any value passed there compiles without a type error.
        /// </summary>
        public Announcement(string gg_id, string gg_bt, object gg_nr, DateTime sj_q, DateTime sj_z, DateTime fbsj, string fbr, string zt, string qxbz)
        {
            this.gg_id = gg_id;
            this.gg_bt = gg_bt;
            // Stores the caller's reference rather than a copy; if the object is mutable, such as
            // an array, later changes made through the caller's reference are visible through
            // Content.
            this.gg_nr = gg_nr;
            this.sj_q = sj_q;
            this.sj_z = sj_z;
            this.fbsj = fbsj;
            this.fbr = fbr;
            this.zt = zt;
            this.qxbz = qxbz;
        }
        public string AnnouncementId
        {
            get
            {
                return gg_id;
            }
            set
            {
                gg_id = value;
            }
        }
        public string Title
        {
            get
            {
                return gg_bt;
            }
            set
            {
                gg_bt = value;
            }
        }
        /// <summary>
        /// Returns the stored reference itself; changes made to a mutable object read from here
        /// show up in this instance too.
        /// </summary>
        public object Content
        {
            get
            {
                return gg_nr;
            }
            set
            {
                gg_nr = value;
            }
        }
        /// <summary>
        /// ValidFrom and ValidTo are plain DateTime values with no Kind handling, so mixing local
        /// and UTC values across the two is not detected.
        /// </summary>
        public DateTime ValidFrom
        {
            get
            {
                return sj_q;
            }
            set
            {
                sj_q = value;
            }
        }
        public DateTime ValidTo
        {
            get
            {
                return sj_z;
            }
            set
            {
                sj_z = value;
            }
        }
        public DateTime PublishTime
        {
            get
            {
                return fbsj;
            }
            set
            {
                fbsj = value;
            }
        }
        public string Publisher
        {
            get
            {
                return fbr;
            }
            set
            {
                fbr = value;
            }
        }
        public string Status
        {
            get
            {
                return zt;
            }
            set
            {
                zt = value;
            }
        }
        /// <summary>
        /// CancelRemark defaults to an empty string, not null, when built with the parameterless
        /// constructor.
        /// </summary>
        public string CancelRemark
        {
            get
            {
                return qxbz;
            }
            set
            {
                qxbz = value;
            }
        }
    }
    /// <summary>
    /// Holds one run-log entry: a decimal id, a run DateTime, and string fields for the name, show
    /// id, success flag and error code and message. After new Tb_run_log(), Id reads 0, Rundate
    /// reads DateTime.MinValue, and every string reads empty.
    /// </summary>
    public class Tb_run_log
    {
        /// <summary>
        /// Declared decimal, so it defaults to 0 rather than null; a default-built instance cannot
        /// be told apart from one given the id 0.
        /// </summary>
        private decimal id;
        private DateTime rundate;
        private string p_name = string.Empty;
        private string showid = string.Empty;
        private string successflag = string.Empty;
        private string errsqlcode = string.Empty;
        private string errsqlerrm = string.Empty;
        public Tb_run_log()
        {
        }
        /// <summary>
        /// Parameter order places rundate fourth, after showid, while the field declarations put it
        /// second; only the decimal first argument and the DateTime fourth are type-checked against
        /// neighbours, so the three string arguments before and after can be swapped silently.
        /// </summary>
        public Tb_run_log(decimal id, string p_name, string showid, DateTime rundate, string successflag, string errsqlcode, string errsqlerrm)
        {
            this.id = id;
            this.p_name = p_name;
            this.showid = showid;
            this.rundate = rundate;
            this.successflag = successflag;
            this.errsqlcode = errsqlcode;
            this.errsqlerrm = errsqlerrm;
        }
        public decimal Id
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }
        public string P_name
        {
            get
            {
                return p_name;
            }
            set
            {
                p_name = value;
            }
        }
        public string Showid
        {
            get
            {
                return showid;
            }
            set
            {
                showid = value;
            }
        }
        public DateTime Rundate
        {
            get
            {
                return rundate;
            }
            set
            {
                rundate = value;
            }
        }
        /// <summary>
        /// Held as a string, so its values are whatever callers write; no boolean conversion
        /// happens here.
        /// </summary>
        public string Successflag
        {
            get
            {
                return successflag;
            }
            set
            {
                successflag = value;
            }
        }
        /// <summary>
        /// Errsqlcode is a string, not a number, so codes keep any sign or leading zeros as given.
        /// </summary>
        public string Errsqlcode
        {
            get
            {
                return errsqlcode;
            }
            set
            {
                errsqlcode = value;
            }
        }
        /// <summary>
        /// Holds message text of any length; no truncation is applied here.
        /// </summary>
        public string Errsqlerrm
        {
            get
            {
                return errsqlerrm;
            }
            set
            {
                errsqlerrm = value;
            }
        }
    }
    /// <summary>
    /// Links a serial value in lsh to a chc_id and a label, with a DateTime stamp. lsh starts null
    /// and the other strings start empty when the parameterless constructor is used.
    /// </summary>
    public class Shp_lsh_label
    {
        private string lsh;
        private DateTime opt_time;
        private string chc_id = string.Empty;
        private string label = string.Empty;
        public Shp_lsh_label()
        {
        }
        /// <summary>
        /// Positional order is lsh, chc_id, label, then opt_time; the three leading strings can be
        /// swapped without a compile error.
        /// </summary>
        public Shp_lsh_label(string lsh, string chc_id, string label, DateTime opt_time)
        {
            this.lsh = lsh;
            this.chc_id = chc_id;
            this.label = label;
            this.opt_time = opt_time;
        }
        /// <summary>
        /// Reads and writes lsh; any string, including null, is accepted.
        /// </summary>
        public string SerialNumber
        {
            get
            {
                return lsh;
            }
            set
            {
                lsh = value;
            }
        }
        /// <summary>
        /// Exposes chc_id; ApprovalRecord and SessionViewLayerUnlock each expose a chc_id field
        /// under the same property name SessionId, but the classes share no code, so matching
        /// values across them is the caller's task.
        /// </summary>
        public string SessionId
        {
            get
            {
                return chc_id;
            }
            set
            {
                chc_id = value;
            }
        }
        public string Label
        {
            get
            {
                return label;
            }
            set
            {
                label = value;
            }
        }
        /// <summary>
        /// Opt_time defaults to DateTime.MinValue and is never set automatically on construction or
        /// on any change.
        /// </summary>
        public DateTime Opt_time
        {
            get
            {
                return opt_time;
            }
            set
            {
                opt_time = value;
            }
        }
    }
    /// <summary>
    /// Holds one approval record: twelve string fields and three DateTime stamps. The parameterless
    /// constructor leaves cd_id null, the other strings empty, and dysj, sq_sj and sp_sj at
    /// DateTime.MinValue.
    /// </summary>
    public class ApprovalRecord
    {
        /// <summary>
        /// cd_id has no initializer, so RecordId is null on a default-built instance.
        /// </summary>
        private string cd_id;
        /// <summary>
        /// The three stamps are independent; nothing orders ApplyTime before ApproveTime or checks
        /// PrintTime against either.
        /// </summary>
        private DateTime dysj;
        private DateTime sq_sj;
        private DateTime sp_sj;
        private string shplsh_id = string.Empty;
        private string dd_id = string.Empty;
        private string chc_id = string.Empty;
        private string zw_id = string.Empty;
        private string kh_id = string.Empty;
        private string sq_ry = string.Empty;
        private string sq_jg = string.Empty;
        private string sp_ry = string.Empty;
        private string sp_jg = string.Empty;
        private string sp_zt = string.Empty;
        private string cd_bz = string.Empty;
        public ApprovalRecord()
        {
        }
        /// <summary>
        /// Fifteen arguments in the order cd_id, shplsh_id, dd_id, chc_id, zw_id, kh_id, dysj,
        /// sq_ry, sq_jg, sq_sj, sp_ry, sp_jg, sp_sj, sp_zt, cd_bz. The DateTimes at positions
        /// seven, ten and thirteen break up the strings, but within each run of strings a swap
        /// compiles unnoticed.
        /// </summary>
        public ApprovalRecord(string cd_id, string shplsh_id, string dd_id, string chc_id, string zw_id, string kh_id, DateTime dysj, string sq_ry, string sq_jg, DateTime sq_sj, string sp_ry, string sp_jg, DateTime sp_sj, string sp_zt, string cd_bz)
        {
            this.cd_id = cd_id;
            this.shplsh_id = shplsh_id;
            this.dd_id = dd_id;
            this.chc_id = chc_id;
            this.zw_id = zw_id;
            this.kh_id = kh_id;
            this.dysj = dysj;
            this.sq_ry = sq_ry;
            this.sq_jg = sq_jg;
            this.sq_sj = sq_sj;
            this.sp_ry = sp_ry;
            this.sp_jg = sp_jg;
            this.sp_sj = sp_sj;
            this.sp_zt = sp_zt;
            this.cd_bz = cd_bz;
        }
        public string RecordId
        {
            get
            {
                return cd_id;
            }
            set
            {
                cd_id = value;
            }
        }
        public string ApprovalSerialId
        {
            get
            {
                return shplsh_id;
            }
            set
            {
                shplsh_id = value;
            }
        }
        public string OrderId
        {
            get
            {
                return dd_id;
            }
            set
            {
                dd_id = value;
            }
        }
        /// <summary>
        /// Exposes chc_id; see Shp_lsh_label.SessionId for the same property name on another class.
        /// </summary>
        public string SessionId
        {
            get
            {
                return chc_id;
            }
            set
            {
                chc_id = value;
            }
        }
        public string SeatId
        {
            get
            {
                return zw_id;
            }
            set
            {
                zw_id = value;
            }
        }
        public string CustomerId
        {
            get
            {
                return kh_id;
            }
            set
            {
                kh_id = value;
            }
        }
        /// <summary>
        /// PrintTime reads dysj; a value of DateTime.MinValue is also what an unset field returns.
        /// </summary>
        public DateTime PrintTime
        {
            get
            {
                return dysj;
            }
            set
            {
                dysj = value;
            }
        }
        public string ApplicantId
        {
            get
            {
                return sq_ry;
            }
            set
            {
                sq_ry = value;
            }
        }
        public string ApplicantOrg
        {
            get
            {
                return sq_jg;
            }
            set
            {
                sq_jg = value;
            }
        }
        public DateTime ApplyTime
        {
            get
            {
                return sq_sj;
            }
            set
            {
                sq_sj = value;
            }
        }
        public string ApproverId
        {
            get
            {
                return sp_ry;
            }
            set
            {
                sp_ry = value;
            }
        }
        public string ApproverOrg
        {
            get
            {
                return sp_jg;
            }
            set
            {
                sp_jg = value;
            }
        }
        public DateTime ApproveTime
        {
            get
            {
                return sp_sj;
            }
            set
            {
                sp_sj = value;
            }
        }
        /// <summary>
        /// ApproveStatus is free text; this class has no status transitions and never changes it on
        /// its own.
        /// </summary>
        public string ApproveStatus
        {
            get
            {
                return sp_zt;
            }
            set
            {
                sp_zt = value;
            }
        }
        /// <summary>
        /// RecordRemark reads cd_bz and defaults to empty, not null.
        /// </summary>
        public string RecordRemark
        {
            get
            {
                return cd_bz;
            }
            set
            {
                cd_bz = value;
            }
        }
    }
    /// <summary>
    /// An id, a name and a status string. id starts null and the other two start empty;
    /// CertificateTypeCode and PaymentMethodCode have the same shape but are separate types, so a
    /// value of one cannot be passed where another is expected.
    /// </summary>
    public class UserTypeCode
    {
        private string id;
        private string name = string.Empty;
        private string zt = string.Empty;
        public UserTypeCode()
        {
        }
        /// <summary>
        /// Arguments go in the order id, name, zt; all three are strings, so a swap compiles
        /// silently.
        /// </summary>
        public UserTypeCode(string id, string name, string zt)
        {
            this.id = id;
            this.name = name;
            this.zt = zt;
        }
        public string Id
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }
        public string Status
        {
            get
            {
                return zt;
            }
            set
            {
                zt = value;
            }
        }
    }
    /// <summary>
    /// Same shape as UserTypeCode: id starts null, name and zt start empty, and no values are
    /// checked.
    /// </summary>
    public class CertificateTypeCode
    {
        private string id;
        private string name = string.Empty;
        private string zt = string.Empty;
        public CertificateTypeCode()
        {
        }
        public CertificateTypeCode(string id, string name, string zt)
        {
            this.id = id;
            this.name = name;
            this.zt = zt;
        }
        public string Id
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }
        public string Status
        {
            get
            {
                return zt;
            }
            set
            {
                zt = value;
            }
        }
    }
    /// <summary>
    /// Has the same id and name pair as the code classes above, but its third field is bz, exposed
    /// as Remark, instead of a status.
    /// </summary>
    public class Dm_province
    {
        private string id;
        private string name = string.Empty;
        private string bz = string.Empty;
        public Dm_province()
        {
        }
        /// <summary>
        /// Arguments go in the order id, name, bz.
        /// </summary>
        public Dm_province(string id, string name, string bz)
        {
            this.id = id;
            this.name = name;
            this.bz = bz;
        }
        public string Id
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }
        public string Remark
        {
            get
            {
                return bz;
            }
            set
            {
                bz = value;
            }
        }
    }
    /// <summary>
    /// Same shape as UserTypeCode and CertificateTypeCode, with no link between them.
    /// </summary>
    public class PaymentMethodCode
    {
        private string id;
        private string name = string.Empty;
        private string zt = string.Empty;
        public PaymentMethodCode()
        {
        }
        public PaymentMethodCode(string id, string name, string zt)
        {
            this.id = id;
            this.name = name;
            this.zt = zt;
        }
        public string Id
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }
        public string Status
        {
            get
            {
                return zt;
            }
            set
            {
                zt = value;
            }
        }
    }
    /// <summary>
    /// Holds one record of twelve fields: eleven strings and a DateTime. Only kzxx_id starts null;
    /// the other strings start empty and cjsj starts at DateTime.MinValue.
    /// </summary>
    public class SeatChangeControlInfo
    {
        private string kzxx_id;
        private DateTime cjsj;
        private string kzxx_mc_id = string.Empty;
        private string kzxx_z = string.Empty;
        private string kzxx_mc = string.Empty;
        private string zwt_id = string.Empty;
        private string chg_id = string.Empty;
        private string fq_id = string.Empty;
        private string sj_kzxx_id = string.Empty;
        private string lx = string.Empty;
        private string cjr = string.Empty;
        private string zt = string.Empty;
        public SeatChangeControlInfo()
        {
        }
        /// <summary>
        /// Takes eleven strings and then one DateTime, so the DateTime is fixed at position eleven;
        /// any two of the other arguments except zt can be swapped without a compile error.
        /// </summary>
        public SeatChangeControlInfo(string kzxx_id, string kzxx_mc_id, string kzxx_z, string kzxx_mc, string zwt_id, string chg_id, string fq_id, string sj_kzxx_id, string lx, string cjr, DateTime cjsj, string zt)
        {
            this.kzxx_id = kzxx_id;
            this.kzxx_mc_id = kzxx_mc_id;
            this.kzxx_z = kzxx_z;
            this.kzxx_mc = kzxx_mc;
            this.zwt_id = zwt_id;
            this.chg_id = chg_id;
            this.fq_id = fq_id;
            this.sj_kzxx_id = sj_kzxx_id;
            this.lx = lx;
            this.cjr = cjr;
            this.cjsj = cjsj;
            this.zt = zt;
        }
        public string ControlInfoId
        {
            get
            {
                return kzxx_id;
            }
            set
            {
                kzxx_id = value;
            }
        }
        public string ControlNameId
        {
            get
            {
                return kzxx_mc_id;
            }
            set
            {
                kzxx_mc_id = value;
            }
        }
        /// <summary>
        /// ControlValue is a string whatever the value it carries; parsing to numbers or booleans,
        /// if needed, is left to callers.
        /// </summary>
        public string ControlValue
        {
            get
            {
                return kzxx_z;
            }
            set
            {
                kzxx_z = value;
            }
        }
        public string ControlName
        {
            get
            {
                return kzxx_mc;
            }
            set
            {
                kzxx_mc = value;
            }
        }
        /// <summary>
        /// SeatMapId and ChangeId here use the same field names, zwt_id and chg_id, and the same
        /// property names as SeatChangeSeatInfo, but the two classes share no code or storage.
        /// </summary>
        public string SeatMapId
        {
            get
            {
                return zwt_id;
            }
            set
            {
                zwt_id = value;
            }
        }
        public string ChangeId
        {
            get
            {
                return chg_id;
            }
            set
            {
                chg_id = value;
            }
        }
        public string ZoneId
        {
            get
            {
                return fq_id;
            }
            set
            {
                fq_id = value;
            }
        }
        /// <summary>
        /// Holds sj_kzxx_id as a plain string; nothing here resolves it to another instance or
        /// checks that it differs from ControlInfoId.
        /// </summary>
        public string ParentControlInfoId
        {
            get
            {
                return sj_kzxx_id;
            }
            set
            {
                sj_kzxx_id = value;
            }
        }
        /// <summary>
        /// Type is a plain string property; it has no connection to System.Type or to reflection.
        /// </summary>
        public string Type
        {
            get
            {
                return lx;
            }
            set
            {
                lx = value;
            }
        }
        public string Creator
        {
            get
            {
                return cjr;
            }
            set
            {
                cjr = value;
            }
        }
        public DateTime CreateTime
        {
            get
            {
                return cjsj;
            }
            set
            {
                cjsj = value;
            }
        }
        public string Status
        {
            get
            {
                return zt;
            }
            set
            {
                zt = value;
            }
        }
    }
    /// <summary>
    /// Holds one show's details: ten strings, three DateTimes and two decimals. Every string field
    /// starts empty, so on a default-built instance no property here reads null unless it is later
    /// set to null.
    /// </summary>
    public class Tb_showinfo
    {
        /// <summary>
        /// num and price are decimal and default to 0, so a default-built instance reports a price
        /// of 0 rather than a missing price.
        /// </summary>
        private decimal num;
        private decimal price;
        private string showid = string.Empty;
        private string showname = string.Empty;
        private string showtype = string.Empty;
        private string showtypename = string.Empty;
        private string itemid = string.Empty;
        private string itemname = string.Empty;
        private string venuename = string.Empty;
        private string cityid = string.Empty;
        private string cityname = string.Empty;
        /// <summary>
        /// showtime, showsellstart and showsellend are independent; nothing checks that selling
        /// ends before or after showtime.
        /// </summary>
        private DateTime showtime;
        private DateTime showsellstart;
        private DateTime showsellend;
        public Tb_showinfo()
        {
        }
        /// <summary>
        /// The parameter order differs from the declaration order: the three DateTimes come after
        /// the four leading strings, and num and price come last even though their fields are
        /// declared first. The two decimals are adjacent, so passing price before num compiles and
        /// swaps them.
        /// </summary>
        public Tb_showinfo(string showid, string showname, string showtype, string showtypename, DateTime showtime, DateTime showsellstart, DateTime showsellend, string itemid, string itemname, string venuename, string cityid, string cityname, decimal num, decimal price)
        {
            this.showid = showid;
            this.showname = showname;
            this.showtype = showtype;
            this.showtypename = showtypename;
            this.showtime = showtime;
            this.showsellstart = showsellstart;
            this.showsellend = showsellend;
            this.itemid = itemid;
            this.itemname = itemname;
            this.venuename = venuename;
            this.cityid = cityid;
            this.cityname = cityname;
            this.num = num;
            this.price = price;
        }
        public string Showid
        {
            get
            {
                return showid;
            }
            set
            {
                showid = value;
            }
        }
        public string Showname
        {
            get
            {
                return showname;
            }
            set
            {
                showname = value;
            }
        }
        public string Showtype
        {
            get
            {
                return showtype;
            }
            set
            {
                showtype = value;
            }
        }
        public string Showtypename
        {
            get
            {
                return showtypename;
            }
            set
            {
                showtypename = value;
            }
        }
        public DateTime Showtime
        {
            get
            {
                return showtime;
            }
            set
            {
                showtime = value;
            }
        }
        public DateTime Showsellstart
        {
            get
            {
                return showsellstart;
            }
            set
            {
                showsellstart = value;
            }
        }
        public DateTime Showsellend
        {
            get
            {
                return showsellend;
            }
            set
            {
                showsellend = value;
            }
        }
        public string Itemid
        {
            get
            {
                return itemid;
            }
            set
            {
                itemid = value;
            }
        }
        public string Itemname
        {
            get
            {
                return itemname;
            }
            set
            {
                itemname = value;
            }
        }
        public string Venuename
        {
            get
            {
                return venuename;
            }
            set
            {
                venuename = value;
            }
        }
        public string Cityid
        {
            get
            {
                return cityid;
            }
            set
            {
                cityid = value;
            }
        }
        public string Cityname
        {
            get
            {
                return cityname;
            }
            set
            {
                cityname = value;
            }
        }
        /// <summary>
        /// Num is decimal, so fractional values and negatives are accepted; no whole-number or
        /// non-negative rule is applied.
        /// </summary>
        public decimal Num
        {
            get
            {
                return num;
            }
            set
            {
                num = value;
            }
        }
        /// <summary>
        /// Price holds any decimal, negatives included; currency and rounding are not handled here.
        /// </summary>
        public decimal Price
        {
            get
            {
                return price;
            }
            set
            {
                price = value;
            }
        }
    }
    /// <summary>
    /// Holds one record of eight fields: seven strings and a DateTime. id starts null and the other
    /// strings start empty.
    /// </summary>
    public class ConfigManagement
    {
        private string id;
        private DateTime cjsj;
        private string jg = string.Empty;
        private string lyr = string.Empty;
        private string ysh_q = string.Empty;
        private string ysh_z = string.Empty;
        /// <summary>
        /// sl backs Quantity and is a string, so arithmetic on it needs parsing by the caller, and
        /// a non-numeric value is stored without complaint.
        /// </summary>
        private string sl = string.Empty;
        private string cjr = string.Empty;
        public ConfigManagement()
        {
        }
        /// <summary>
        /// Arguments go in the order id, jg, lyr, ysh_q, ysh_z, sl, cjr, cjsj; seven adjacent
        /// strings mean a swapped pair compiles silently.
        /// </summary>
        public ConfigManagement(string id, string jg, string lyr, string ysh_q, string ysh_z, string sl, string cjr, DateTime cjsj)
        {
            this.id = id;
            this.jg = jg;
            this.lyr = lyr;
            this.ysh_q = ysh_q;
            this.ysh_z = ysh_z;
            this.sl = sl;
            this.cjr = cjr;
            this.cjsj = cjsj;
        }
        public string Id
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }
        public string Agency
        {
            get
            {
                return jg;
            }
            set
            {
                jg = value;
            }
        }
        public string Enterer
        {
            get
            {
                return lyr;
            }
            set
            {
                lyr = value;
            }
        }
        /// <summary>
        /// SoldNumberStart and SoldNumberEnd are strings, so comparing them as text orders "100"
        /// before "99"; nothing here checks that start is at most end or that Quantity matches the
        /// gap between them.
        /// </summary>
        public string SoldNumberStart
        {
            get
            {
                return ysh_q;
            }
            set
            {
                ysh_q = value;
            }
        }
        public string SoldNumberEnd
        {
            get
            {
                return ysh_z;
            }
            set
            {
                ysh_z = value;
            }
        }
        public string Quantity
        {
            get
            {
                return sl;
            }
            set
            {
                sl = value;
            }
        }
        public string Creator
        {
            get
            {
                return cjr;
            }
            set
            {
                cjr = value;
            }
        }
        public DateTime CreateTime
        {
            get
            {
                return cjsj;
            }
            set
            {
                cjsj = value;
            }
        }
    }
    /// <summary>
    /// Holds one record of nineteen fields: fourteen strings, two decimals and three DateTimes.
    /// Every string starts empty, the decimals start at 0 and the stamps start at
    /// DateTime.MinValue.
    /// </summary>
    public class Tb_reprint
    {
        private DateTime selltime;
        private DateTime apptime;
        private DateTime approvetime;
        private string orderlineid = string.Empty;
        private string showid = string.Empty;
        private string areaname = string.Empty;
        private string extend1name = string.Empty;
        private string extend2name = string.Empty;
        private string rowname = string.Empty;
        private string seatno = string.Empty;
        private string pricelevel = string.Empty;
        /// <summary>
        /// price and priceactual are separate values; nothing here derives one from the other, so
        /// they can differ or match as callers set them.
        /// </summary>
        private decimal price;
        private decimal priceactual;
        private string seller = string.Empty;
        private string sellorgid = string.Empty;
        private string appuser = string.Empty;
        private string apporg = string.Empty;
        private string approveuser = string.Empty;
        private string approveorg = string.Empty;
        public Tb_reprint()
        {
        }
        /// <summary>
        /// Nineteen positional arguments; price and priceactual at positions nine and ten are both
        /// decimal, so swapping them compiles, as does swapping any neighbouring strings such as
        /// appuser and apporg.
        /// </summary>
        public Tb_reprint(string orderlineid, string showid, string areaname, string extend1name, string extend2name, string rowname, string seatno, string pricelevel, decimal price, decimal priceactual, string seller, string sellorgid, DateTime selltime, string appuser, string apporg, DateTime apptime, string approveuser, string approveorg, DateTime approvetime)
        {
            this.orderlineid = orderlineid;
            this.showid = showid;
            this.areaname = areaname;
            this.extend1name = extend1name;
            this.extend2name = extend2name;
            this.rowname = rowname;
            this.seatno = seatno;
            this.pricelevel = pricelevel;
            this.price = price;
            this.priceactual = priceactual;
            this.seller = seller;
            this.sellorgid = sellorgid;
            this.selltime = selltime;
            this.appuser = appuser;
            this.apporg = apporg;
            this.apptime = apptime;
            this.approveuser = approveuser;
            this.approveorg = approveorg;
            this.approvetime = approvetime;
        }
        public string Orderlineid
        {
            get
            {
                return orderlineid;
            }
            set
            {
                orderlineid = value;
            }
        }
        public string Showid
        {
            get
            {
                return showid;
            }
            set
            {
                showid = value;
            }
        }
        public string Areaname
        {
            get
            {
                return areaname;
            }
            set
            {
                areaname = value;
            }
        }
        public string Extend1name
        {
            get
            {
                return extend1name;
            }
            set
            {
                extend1name = value;
            }
        }
        public string Extend2name
        {
            get
            {
                return extend2name;
            }
            set
            {
                extend2name = value;
            }
        }
        public string Rowname
        {
            get
            {
                return rowname;
            }
            set
            {
                rowname = value;
            }
        }
        public string Seatno
        {
            get
            {
                return seatno;
            }
            set
            {
                seatno = value;
            }
        }
        public string Pricelevel
        {
            get
            {
                return pricelevel;
            }
            set
            {
                pricelevel = value;
            }
        }
        public decimal Price
        {
            get
            {
                return price;
            }
            set
            {
                price = value;
            }
        }
        /// <summary>
        /// Priceactual reads its own field; changing Price never updates it.
        /// </summary>
        public decimal Priceactual
        {
            get
            {
                return priceactual;
            }
            set
            {
                priceactual = value;
            }
        }
        public string Seller
        {
            get
            {
                return seller;
            }
            set
            {
                seller = value;
            }
        }
        public string Sellorgid
        {
            get
            {
                return sellorgid;
            }
            set
            {
                sellorgid = value;
            }
        }
        /// <summary>
        /// Selltime, Apptime and Approvetime are stored with no ordering check between them.
        /// </summary>
        public DateTime Selltime
        {
            get
            {
                return selltime;
            }
            set
            {
                selltime = value;
            }
        }
        public string Appuser
        {
            get
            {
                return appuser;
            }
            set
            {
                appuser = value;
            }
        }
        public string Apporg
        {
            get
            {
                return apporg;
            }
            set
            {
                apporg = value;
            }
        }
        public DateTime Apptime
        {
            get
            {
                return apptime;
            }
            set
            {
                apptime = value;
            }
        }
        public string Approveuser
        {
            get
            {
                return approveuser;
            }
            set
            {
                approveuser = value;
            }
        }
        public string Approveorg
        {
            get
            {
                return approveorg;
            }
            set
            {
                approveorg = value;
            }
        }
        public DateTime Approvetime
        {
            get
            {
                return approvetime;
            }
            set
            {
                approvetime = value;
            }
        }
    }
    /// <summary>
    /// Holds a chc_id, a ylzl_id, an unlock DateTime, a next_ylzlid, a status string and a byte
    /// flag. chc_id and ylzl_id start null, the other two strings start empty, and is_visible
    /// starts at 0.
    /// </summary>
    public class SessionViewLayerUnlock
    {
        private DateTime unlock_time;
        /// <summary>
        /// Declared byte rather than bool, so any value from 0 to 255 can be stored; callers must
        /// agree which values count as visible.
        /// </summary>
        private byte is_visible;
        private string chc_id;
        private string ylzl_id;
        private string next_ylzlid = string.Empty;
        private string zt = string.Empty;
        public SessionViewLayerUnlock()
        {
        }
        /// <summary>
        /// Argument order is chc_id, ylzl_id, unlock_time, next_ylzlid, zt, is_visible; the
        /// DateTime and the byte are type-checked, but the two leading strings and the two strings
        /// after the DateTime can be swapped unnoticed.
        /// </summary>
        public SessionViewLayerUnlock(string chc_id, string ylzl_id, DateTime unlock_time, string next_ylzlid, string zt, byte is_visible)
        {
            this.chc_id = chc_id;
            this.ylzl_id = ylzl_id;
            this.unlock_time = unlock_time;
            this.next_ylzlid = next_ylzlid;
            this.zt = zt;
            this.is_visible = is_visible;
        }
        public string SessionId
        {
            get
            {
                return chc_id;
            }
            set
            {
                chc_id = value;
            }
        }
        public string ViewLayerId
        {
            get
            {
                return ylzl_id;
            }
            set
            {
                ylzl_id = value;
            }
        }
        public DateTime Unlock_time
        {
            get
            {
                return unlock_time;
            }
            set
            {
                unlock_time = value;
            }
        }
        /// <summary>
        /// Next_ylzlid is stored separately from ViewLayerId; nothing checks that the two differ or
        /// that next_ylzlid names an existing value.
        /// </summary>
        public string Next_ylzlid
        {
            get
            {
                return next_ylzlid;
            }
            set
            {
                next_ylzlid = value;
            }
        }
        public string Status
        {
            get
            {
                return zt;
            }
            set
            {
                zt = value;
            }
        }
        /// <summary>
        /// Returns the raw byte; converting to bool is left to callers, for example by comparing
        /// with a specific value.
        /// </summary>
        public byte Is_visible
        {
            get
            {
                return is_visible;
            }
            set
            {
                is_visible = value;
            }
        }
    }
    /// <summary>
    /// Holds six strings. zwt_id and xm_chc_id start null and the other four start empty, so
    /// SeatMapId and ItemSessionId need null checks on a default-built instance.
    /// </summary>
    public class SeatChangeSeatInfo
    {
        private string zwt_id;
        private string xm_chc_id;
        private string chg_id = string.Empty;
        /// <summary>
        /// num_fq and num_zw are strings even though Num_fq and Num_zw expose them under
        /// numeric-looking names, so counting or summing them requires parsing by callers.
        /// </summary>
        private string num_fq = string.Empty;
        private string num_zw = string.Empty;
        private string chg_tp = string.Empty;
        public SeatChangeSeatInfo()
        {
        }
        /// <summary>
        /// All six parameters are strings, in the order zwt_id, xm_chc_id, chg_id, num_fq, num_zw,
        /// chg_tp; no type check catches a misplaced argument, so named arguments are the practical
        /// guard.
        /// </summary>
        public SeatChangeSeatInfo(string zwt_id, string xm_chc_id, string chg_id, string num_fq, string num_zw, string chg_tp)
        {
            this.zwt_id = zwt_id;
            this.xm_chc_id = xm_chc_id;
            this.chg_id = chg_id;
            this.num_fq = num_fq;
            this.num_zw = num_zw;
            this.chg_tp = chg_tp;
        }
        public string SeatMapId
        {
            get
            {
                return zwt_id;
            }
            set
            {
                zwt_id = value;
            }
        }
        public string ItemSessionId
        {
            get
            {
                return xm_chc_id;
            }
            set
            {
                xm_chc_id = value;
            }
        }
        public string ChangeId
        {
            get
            {
                return chg_id;
            }
            set
            {
                chg_id = value;
            }
        }
        /// <summary>
        /// Num_fq returns the stored text unchanged; an empty string is the default, not "0".
        /// </summary>
        public string Num_fq
        {
            get
            {
                return num_fq;
            }
            set
            {
                num_fq = value;
            }
        }
        public string Num_zw
        {
            get
            {
                return num_zw;
            }
            set
            {
                num_zw = value;
            }
        }
        public string ChangeType
        {
            get
            {
                return chg_tp;
            }
            set
            {
                chg_tp = value;
            }
        }
    }
}
