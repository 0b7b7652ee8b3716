/*
 * Holds one sales permission record for a play plan: the price grade, the organization or user it
 * is assigned to, byte flags for selling, booking and reservation, a state code, the creator and
 * creation date, and int fields for query, review, report, refund, error, reprint-request,
 * refund-request, void-request, booking-pickup and three reserve permissions. Instances are built
 * by copying another through its public getters, from explicit arguments, or from a DataRow whose
 * null columns become 0, an empty string or the current time. Only the constructors can set F_Id,
 * and none of them sets SaveListState, which starts at 0.
 */
using System;
using System.Data;

namespace PrjPlay.Model
{
    /// <summary>
    /// 演出计划-售卖票证件类型实体类
    /// </summary>
    [Serializable]
    public class Tb_PrjPlaySaleLic
    {
        /// <summary> 
        /// 空实体类构造函数
        /// </summary>
        public Tb_PrjPlaySaleLic()
        {}

        /// <summary> 
        /// 使用已有实体类构造新实体类
        /// </summary>
        /// <param name="mMode">已有实体类</param>
        public Tb_PrjPlaySaleLic(Tb_PrjPlaySaleLic mMode)
        {
            // Reads each value through the source's getters, which lets the read-only F_Id carry
            // over; a null source throws NullReferenceException here, and SaveListState is left at
            // 0 rather than copied.
            f_Id = mMode.F_Id;
            f_PriId = mMode.F_PriId;
            f_PrjPlayId = mMode.F_PrjPlayId;
            f_SaleLic = mMode.F_SaleLic;
            f_BookLic = mMode.F_BookLic;
            f_BookManageLic = mMode.F_BookManageLic;
            f_OrganId = mMode.F_OrganId;
            f_UserTypeId = mMode.F_UserTypeId;
            f_User = mMode.F_User;
            f_TypeId = mMode.F_TypeId;
            f_StateId = mMode.F_StateId;
            f_CreateUser = mMode.F_CreateUser;
            // The creation date is copied as well, so a copy keeps the source's date instead of
            // the initializer's DateTime.Now.
            f_CreateDate = mMode.F_CreateDate;
            f_CheckPrjPlayLic = mMode.F_CheckPrjPlayLic;
            f_CheckPolicyLic = mMode.F_CheckPolicyLic;
            f_ReportLic = mMode.F_ReportLic;
            f_BackLic = mMode.F_BackLic;
            f_ErrorLic = mMode.F_ErrorLic;
            f_RePrintApplicationLic = mMode.F_RePrintApplicationLic;
            f_BackApplicationLic = mMode.F_BackApplicationLic;
            f_OffApplicationLic = mMode.F_OffApplicationLic;
            f_BookPrint = mMode.F_BookPrint;
            f_ReserveLic1 = mMode.F_ReserveLic1;
            f_ReserveLic2 = mMode.F_ReserveLic2;
            f_ReserveLic3 = mMode.F_ReserveLic3;
        }

        /// <summary> 
        /// 使用已知参数取值构造实体类
        /// </summary>
        public Tb_PrjPlaySaleLic(
            int f_Id,
            int f_PriId,
            int f_PrjPlayId,
            byte f_SaleLic,
            byte f_BookLic,
            byte f_BookManageLic,
            int f_OrganId,
            byte f_UserTypeId,
            string f_User,
            int f_TypeId,
            byte f_StateId,
            string f_CreateUser,
            DateTime f_CreateDate,
            int f_CheckPrjPlayLic,
            int f_CheckPolicyLic,
            int f_ReportLic,
            int f_BackLic,
            int f_ErrorLic,
            int f_RePrintApplicationLic,
            int f_BackApplicationLic,
            int f_OffApplicationLic,
            int f_BookPrint,
            int f_ReserveLic1,
            int f_ReserveLic2,
            int f_ReserveLic3
        )
        {
            // Each assignment needs this because the parameter shadows the field of the same name;
            // the argument order above must match the caller's, as many adjacent parameters share
            // a type and a swap would compile without error.
            this.f_Id = f_Id;
            this.f_PriId = f_PriId;
            this.f_PrjPlayId = f_PrjPlayId;
            this.f_SaleLic = f_SaleLic;
            this.f_BookLic = f_BookLic;
            this.f_BookManageLic = f_BookManageLic;
            this.f_OrganId = f_OrganId;
            this.f_UserTypeId = f_UserTypeId;
            this.f_User = f_User;
            this.f_TypeId = f_TypeId;
            this.f_StateId = f_StateId;
            this.f_CreateUser = f_CreateUser;
            this.f_CreateDate = f_CreateDate;
            this.f_CheckPrjPlayLic = f_CheckPrjPlayLic;
            this.f_CheckPolicyLic = f_CheckPolicyLic;
            this.f_ReportLic = f_ReportLic;
            this.f_BackLic = f_BackLic;
            this.f_ErrorLic = f_ErrorLic;
            this.f_RePrintApplicationLic = f_RePrintApplicationLic;
            this.f_BackApplicationLic = f_BackApplicationLic;
            this.f_OffApplicationLic = f_OffApplicationLic;
            this.f_BookPrint = f_BookPrint;
            this.f_ReserveLic1 = f_ReserveLic1;
            this.f_ReserveLic2 = f_ReserveLic2;
            this.f_ReserveLic3 = f_ReserveLic3;
        }

        /// <summary> 
        /// 使用DataRow构造实体类
        /// </summary>
        /// <param name="dr">含有实体数据的DataRow</param>
        public Tb_PrjPlaySaleLic(DataRow dr)
        {
            // Every column is checked with IsNull and then unboxed, so the stored type must match
            // exactly: int fields need Int32 and byte fields need Byte values, otherwise
            // InvalidCastException is thrown; a column missing from the table throws
            // ArgumentException.
            f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            f_PriId = dr.IsNull("F_PriId") ? 0 : (int)dr["F_PriId"];
            f_PrjPlayId = dr.IsNull("F_PrjPlayId") ? 0 : (int)dr["F_PrjPlayId"];
            // A null flag becomes 0 here, while the descriptions name a column default of 1; that
            // default applies only when the database fills the column before the row is read.
            f_SaleLic = dr.IsNull("F_SaleLic") ? Convert.ToByte(0) : (byte)dr["F_SaleLic"];
            f_BookLic = dr.IsNull("F_BookLic") ? Convert.ToByte(0) : (byte)dr["F_BookLic"];
            f_BookManageLic = dr.IsNull("F_BookManageLic") ? Convert.ToByte(0) : (byte)dr["F_BookManageLic"];
            f_OrganId = dr.IsNull("F_OrganId") ? 0 : (int)dr["F_OrganId"];
            f_UserTypeId = dr.IsNull("F_UserTypeId") ? Convert.ToByte(0) : (byte)dr["F_UserTypeId"];
            f_User = dr.IsNull("F_User") ? String.Empty : (string)dr["F_User"];
            f_TypeId = dr.IsNull("F_TypeId") ? 0 : (int)dr["F_TypeId"];
            f_StateId = dr.IsNull("F_StateId") ? Convert.ToByte(0) : (byte)dr["F_StateId"];
            f_CreateUser = dr.IsNull("F_CreateUser") ? String.Empty : (string)dr["F_CreateUser"];
            // A null creation date is replaced by the time this constructor runs, so it records
            // the read time, not a stored one.
            f_CreateDate = dr.IsNull("F_CreateDate") ? DateTime.Now : (DateTime)dr["F_CreateDate"];
            // The permission fields from here on are ints, not bytes, so their columns must hold
            // Int32 values for the casts to succeed.
            f_CheckPrjPlayLic = dr.IsNull("F_CheckPrjPlayLic") ? 0 : (int)dr["F_CheckPrjPlayLic"];
            f_CheckPolicyLic = dr.IsNull("F_CheckPolicyLic") ? 0 : (int)dr["F_CheckPolicyLic"];
            f_ReportLic = dr.IsNull("F_ReportLic") ? 0 : (int)dr["F_ReportLic"];
            f_BackLic = dr.IsNull("F_BackLic") ? 0 : (int)dr["F_BackLic"];
            f_ErrorLic = dr.IsNull("F_ErrorLic") ? 0 : (int)dr["F_ErrorLic"];
            f_RePrintApplicationLic = dr.IsNull("F_RePrintApplicationLic") ? 0 : (int)dr["F_RePrintApplicationLic"];
            f_BackApplicationLic = dr.IsNull("F_BackApplicationLic") ? 0 : (int)dr["F_BackApplicationLic"];
            f_OffApplicationLic = dr.IsNull("F_OffApplicationLic") ? 0 : (int)dr["F_OffApplicationLic"];
            f_BookPrint = dr.IsNull("F_BookPrint") ? 0 : (int)dr["F_BookPrint"];
            f_ReserveLic1 = dr.IsNull("F_ReserveLic1") ? 0 : (int)dr["F_ReserveLic1"];
            f_ReserveLic2 = dr.IsNull("F_ReserveLic2") ? 0 : (int)dr["F_ReserveLic2"];
            // Only the named columns are read, so any extra columns in the row are ignored.
            f_ReserveLic3 = dr.IsNull("F_ReserveLic3") ? 0 : (int)dr["F_ReserveLic3"];
        }

        /// <summary>
        /// Only the constructors assign this; the F_Id property has no setter, and a parameterless
        /// instance keeps 0.
        /// </summary>
        private int f_Id;
        /// <summary> 
        /// 演出计划售卖证件类型编号（字段默认值：(newid())，字段描述：演出计划售卖证件类型编号）
        /// </summary>
        public int F_Id
        {
            get { return f_Id; }
        }

        private int f_PriId;
        /// <summary> 
        /// 演出计划售卖票证价格级别编号（字段默认值：0，字段描述：演出计划售卖票证价格级别编号）
        /// </summary>
        public int F_PriId
        {
            // Setting F_PriId and F_PrjPlayId does not check that the grade belongs to the plan;
            // they are independent ints.
            get { return f_PriId; }
            set { f_PriId = value; }
        }

        private int f_PrjPlayId;
        /// <summary> 
        /// 演出计划编号（字段默认值：0，字段描述：演出计划编号）
        /// </summary>
        public int F_PrjPlayId
        {
            get { return f_PrjPlayId; }
            set { f_PrjPlayId = value; }
        }

        private byte f_SaleLic;
        /// <summary> 
        /// 演出计划可否售票（字段默认值：((1))，字段描述：演出计划可否售票）
        /// </summary>
        public byte F_SaleLic
        {
            // The selling, booking and reservation flags are bytes rather than bools, so values
            // other than 0 and 1 can be stored.
            get { return f_SaleLic; }
            set { f_SaleLic = value; }
        }

        private byte f_BookLic;
        /// <summary> 
        /// 演出计划可否预定票（字段默认值：((1))，字段描述：演出计划可否预定票）
        /// </summary>
        public byte F_BookLic
        {
            get { return f_BookLic; }
            set { f_BookLic = value; }
        }

        private byte f_BookManageLic;
        /// <summary> 
        /// 演出计划可否预约票（字段默认值：((1))，字段描述：演出计划可否预约票）
        /// </summary>
        public byte F_BookManageLic
        {
            get { return f_BookManageLic; }
            set { f_BookManageLic = value; }
        }

        private int f_OrganId;
        /// <summary> 
        /// 演出计划分配机构编号（字段默认值：0，字段描述：演出计划分配机构编号）
        /// </summary>
        public int F_OrganId
        {
            get { return f_OrganId; }
            set { f_OrganId = value; }
        }

        /// <summary>
        /// The 1 and 2 codes are not checked, and nothing here ties this type to which of F_OrganId
        /// or F_User is filled; both keep whatever values they are given.
        /// </summary>
        private byte f_UserTypeId;
        /// <summary> 
        /// 计划分配对象类型编号  1-机构  2-用户（字段默认值：((1))，字段描述：计划分配对象类型编号  1-机构  2-用户）
        /// </summary>
        public byte F_UserTypeId
        {
            get { return f_UserTypeId; }
            set { f_UserTypeId = value; }
        }

        /// <summary>
        /// Empty after parameterless construction; other constructors and the setter may store
        /// null.
        /// </summary>
        private string f_User = String.Empty;
        /// <summary> 
        /// 授权人（字段默认值：(''),字段描述：授权人）
        /// </summary>
        public string F_User
        {
            get { return f_User; }
            set { f_User = value; }
        }

        /// <summary>
        /// F_TypeId holds a sale-plan number as a plain int; no link to a plan object is made here.
        /// </summary>
        private int f_TypeId;
        /// <summary> 
        /// 演出计划售票方案编号（字段默认值：0，字段描述：演出计划售票方案编号）
        /// </summary>
        public int F_TypeId
        {
            get { return f_TypeId; }
            set { f_TypeId = value; }
        }

        /// <summary>
        /// The four state codes are not enforced; parameterless construction and a null column
        /// leave 0.
        /// </summary>
        private byte f_StateId;
        /// <summary> 
        /// 演出计划售票方案状态编号  1-正常   2-关闭   3-下架   4-演出结束（字段默认值：((1))，字段描述：演出计划售票方案状态编号  1-正常   2-关闭   3-下架   4-演出结束）
        /// </summary>
        public byte F_StateId
        {
            get { return f_StateId; }
            set { f_StateId = value; }
        }

        private string f_CreateUser = String.Empty;
        /// <summary> 
        /// 创建用户名称（字段默认值：('')，字段描述：创建用户名称）
        /// </summary>
        public string F_CreateUser
        {
            get { return f_CreateUser; }
            set { f_CreateUser = value; }
        }

        /// <summary>
        /// Taken when the object is built; each non-default constructor overwrites it with the
        /// copied, given or read value.
        /// </summary>
        private DateTime f_CreateDate = DateTime.Now;
        /// <summary> 
        /// 创建日期（字段默认值：getdate()，字段描述：创建日期）
        /// </summary>
        public DateTime F_CreateDate
        {
            get { return f_CreateDate; }
            set { f_CreateDate = value; }
        }

        /// <summary>
        /// These permission values are ints with no range check; any value, including negatives, is
        /// stored as given.
        /// </summary>
        private int f_CheckPrjPlayLic;
        /// <summary> 
        /// 查询演出计划许可票（字段默认值：((0))，字段描述：查询演出计划许可票）
        /// </summary>
        public int F_CheckPrjPlayLic
        {
            get { return f_CheckPrjPlayLic; }
            set { f_CheckPrjPlayLic = value; }
        }

        private int f_CheckPolicyLic;
        /// <summary> 
        /// 审查票许可票（字段默认值：((0))，字段描述：审查票许可票）
        /// </summary>
        public int F_CheckPolicyLic
        {
            get { return f_CheckPolicyLic; }
            set { f_CheckPolicyLic = value; }
        }

        private int f_ReportLic;
        /// <summary> 
        /// 报表票许可票（字段默认值：((0))，字段描述：报表票许可票）
        /// </summary>
        public int F_ReportLic
        {
            get { return f_ReportLic; }
            set { f_ReportLic = value; }
        }

        private int f_BackLic;
        /// <summary> 
        /// 退票票许可票（字段默认值：((0))，字段描述：退票票许可票）
        /// </summary>
        public int F_BackLic
        {
            get { return f_BackLic; }
            set { f_BackLic = value; }
        }

        private int f_ErrorLic;
        /// <summary> 
        /// 报错票许可票（字段默认值：((0))，字段描述：报错票许可票）
        /// </summary>
        public int F_ErrorLic
        {
            get { return f_ErrorLic; }
            set { f_ErrorLic = value; }
        }

        private int f_RePrintApplicationLic;
        /// <summary> 
        /// 请求再打票许可票（字段默认值：((0))，字段描述：请求再打票许可票）
        /// </summary>
        public int F_RePrintApplicationLic
        {
            get { return f_RePrintApplicationLic; }
            set { f_RePrintApplicationLic = value; }
        }

        private int f_BackApplicationLic;
        /// <summary> 
        /// 请求退票许可票（字段默认值：((0))，字段描述：请求退票许可票）
        /// </summary>
        public int F_BackApplicationLic
        {
            get { return f_BackApplicationLic; }
            set { f_BackApplicationLic = value; }
        }

        private int f_OffApplicationLic;
        /// <summary> 
        /// 请求作废票许可票（字段默认值：((0))，字段描述：请求作废票许可票）
        /// </summary>
        public int F_OffApplicationLic
        {
            get { return f_OffApplicationLic; }
            set { f_OffApplicationLic = value; }
        }

        private int f_BookPrint;
        /// <summary> 
        /// 预约取票许可票（字段默认值：((0))，字段描述：预约取票许可票）
        /// </summary>
        public int F_BookPrint
        {
            get { return f_BookPrint; }
            set { f_BookPrint = value; }
        }

        /// <summary>
        /// The three reserve fields are copied, passed and read from the row exactly like the named
        /// permission fields.
        /// </summary>
        private int f_ReserveLic1;
        /// <summary> 
        /// 预留许可票1（字段默认值：((0))，字段描述：预留许可票1）
        /// </summary>
        public int F_ReserveLic1
        {
            get { return f_ReserveLic1; }
            set { f_ReserveLic1 = value; }
        }

        private int f_ReserveLic2;
        /// <summary> 
        /// 预留许可票2（字段默认值：((0))，字段描述：预留许可票2）
        /// </summary>
        public int F_ReserveLic2
        {
            get { return f_ReserveLic2; }
            set { f_ReserveLic2 = value; }
        }

        private int f_ReserveLic3;
        /// <summary> 
        /// 预留许可票3（字段默认值：((0))，字段描述：预留许可票3）
        /// </summary>
        public int F_ReserveLic3
        {
            get { return f_ReserveLic3; }
            set { f_ReserveLic3 = value; }
        }

        /// <summary>
        /// No constructor sets this field, not even the copy constructor; each instance starts at
        /// 0, and values outside 0 to 2 are not rejected.
        /// </summary>
        private byte saveListState=0;
        /// <summary> 
        /// 保存列表时对象状态，0-保存；1-修改；2-删除
        /// </summary>
        public byte SaveListState
        {
            get { return saveListState; }
            set { saveListState = value; }
        }
    }
}
