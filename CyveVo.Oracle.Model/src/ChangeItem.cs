/*
 * Holds one row of the chg_p table as a mutable object with thirteen properties, each of which
 * reads and writes a private field with no validation or conversion. An instance comes either from
 * the parameterless constructor, which keeps the field defaults, or from the full constructor,
 * which overwrites every field with its argument. Property names differ from the fields they wrap:
 * ItemId maps to p_id, ParentId to fq_id, OwnerId to zwt_id and GroupId to chg_id.
 */
using System;

namespace CyveVo.Oracle.Model
{
    /// <summary>
    /// 数据实体类:chg_p
    /// </summary>
    public class ChangeItem
    {
        /// <summary>
        /// After this constructor, ItemId is null, every other string property is the empty string
        /// and CreateTime is default(DateTime), which is DateTime.MinValue.
        /// </summary>
        public ChangeItem() { }
         
        /// <summary>
        /// Field initializers run before this body, so the arguments replace the empty-string
        /// defaults. A null argument is stored as null and does not fall back to the empty string.
        /// </summary>
        public ChangeItem(string p_id,
                     string p_mc,
                     string p_bm,
                     string p_lx,
                     string fq_id,
                     string zwt_id,
                     string cjr,
                     DateTime cjsj,
                     string flag,
                     string sj_kzxx_id,
                     string zt,
                     string chg_id,
                     string maxno)
        {

            this.p_id = p_id;
            this.p_mc = p_mc;
            this.p_bm = p_bm;
            this.p_lx = p_lx;
            this.fq_id = fq_id;
            this.zwt_id = zwt_id;
            this.cjr = cjr;
            this.cjsj = cjsj;
            this.flag = flag;
            this.sj_kzxx_id = sj_kzxx_id;
            this.zt = zt;
            this.chg_id = chg_id;
            this.maxno = maxno;
        }




        /// <summary>
        /// Unlike the other string fields, this one has no initializer, so it stays null until
        /// ItemId or the full constructor sets it.
        /// </summary>
        private string p_id;
        private string p_mc = string.Empty;
        private string p_bm = string.Empty;
        private string p_lx = string.Empty;
        private string fq_id = string.Empty;
        private string zwt_id = string.Empty;
        private string cjr = string.Empty;
        /// <summary>
        /// A DateTime is a value type and can never be null, so an unset time reads as
        /// DateTime.MinValue rather than as a missing value.
        /// </summary>
        private DateTime cjsj;
        private string flag = string.Empty;
        private string sj_kzxx_id = string.Empty;
        private string zt = string.Empty;
        private string chg_id = string.Empty;
        private string maxno = string.Empty;

        /// <summary>
        /// 产品ID
        /// </summary>
        public string ItemId
        {
            get { return p_id; }
            set { p_id = value; }
        }

        /// <summary>
        /// 产品成员名称
        /// </summary>
        public string ItemName
        {
            get { return p_mc; }
            set { p_mc = value; }
        }

        /// <summary>
        /// 产品成员编码
        /// </summary>
        public string ItemCode
        {
            get { return p_bm; }
            set { p_bm = value; }
        }

        /// <summary>
        /// 产品类型ID
        /// </summary>
        public string ItemType
        {
            get { return p_lx; }
            set { p_lx = value; }
        }

        /// <summary>
        /// 附属ID
        /// </summary>
        public string ParentId
        {
            get { return fq_id; }
            set { fq_id = value; }
        }

        /// <summary>
        /// 组头ID
        /// </summary>
        public string OwnerId
        {
            get { return zwt_id; }
            set { zwt_id = value; }
        }

        /// <summary>
        /// 创建人
        /// </summary>
        public string Creator
        {
            get { return cjr; }
            set { cjr = value; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime
        {
            get { return cjsj; }
            set { cjsj = value; }
        }

        /// <summary>
        /// 标记
        /// </summary>
        public string Flag
        {
            get { return flag; }
            set { flag = value; }
        }

        /// <summary>
        /// Wraps sj_kzxx_id, the same field name that ExtendedInfo uses for its own
        /// ParentExtendedInfoId.
        /// </summary>
        public string ParentExtendedInfoId
        {
            get { return sj_kzxx_id; }
            set { sj_kzxx_id = value; }
        }

        /// <summary>
        /// 状态
        /// </summary>
        public string Status
        {
            get { return zt; }
            set { zt = value; }
        }

        public string GroupId
        {
            get { return chg_id; }
            set { chg_id = value; }
        }

        /// <summary>
        /// 限定数量
        /// </summary>
        public string Maxno
        {
            // Stored as a string, so a limit such as "5" is neither parsed nor checked here, and
            // non-numeric text is kept as is.
            get { return maxno; }
            set { maxno = value; }
        }
    }
}
