/*
 * Carries one row of the xm_zw_kzxx table: a value (ExtendedValue) together with its name text and
 * the ids of the name record, product, group and parent it belongs to. Its twelve properties are
 * plain pass-throughs to private fields. They are filled one by one after the parameterless
 * constructor, or all at once by the full constructor. ExtendedNameId is documented as pointing at
 * an XM_ZW_KZXX_MC row, but nothing here loads or checks that link.
 */
using System;

namespace CyveVo.Oracle.Model
{
    /// <summary>
    /// 数据实体类:xm_zw_kzxx
    /// </summary>
    public class ExtendedInfo
    {
        /// <summary>
        /// Leaves ExtendedInfoId and ProductId null, the other strings empty and CreateTime at
        /// DateTime.MinValue.
        /// </summary>
        public ExtendedInfo() { }
         
        /// <summary>
        /// Assigns every field from its argument, replacing the initializers. The parameter order
        /// puts kzxx_z (the value) before kzxx_mc (the name), so swapping those two arguments
        /// compiles but stores them crosswise.
        /// </summary>
        public ExtendedInfo(string kzxx_id,
                          string kzxx_mc_id,
                          string kzxx_z,
                          string kzxx_mc,
                          string chc_id,
                          string chg_id,
                          string fq_id,
                          string sj_kzxx_id,
                          string lx,
                          string cjr,
                          DateTime cjsj,
                          string zt)
        {

            this.kzxx_id = kzxx_id;
            this.kzxx_mc_id = kzxx_mc_id;
            this.kzxx_z = kzxx_z;
            this.kzxx_mc = kzxx_mc;
            this.chc_id = chc_id;
            this.chg_id = chg_id;
            this.fq_id = fq_id;
            this.sj_kzxx_id = sj_kzxx_id;
            this.lx = lx;
            this.cjr = cjr;
            this.cjsj = cjsj;
            this.zt = zt;
        }




        /// <summary>
        /// Has no initializer, so it is null by default, like chc_id below.
        /// </summary>
        private string kzxx_id;
        private string kzxx_mc_id = string.Empty;
        private string kzxx_z = string.Empty;
        private string kzxx_mc = string.Empty;
        /// <summary>
        /// Left null rather than empty, so comparing ProductId with string.Empty on a fresh
        /// instance gives false.
        /// </summary>
        private string chc_id;
        private string chg_id = string.Empty;
        private string fq_id = string.Empty;
        private string sj_kzxx_id = string.Empty;
        private string lx = string.Empty;
        private string cjr = string.Empty;
        private DateTime cjsj;
        private string zt = string.Empty;

        public string ExtendedInfoId
        {
            get { return kzxx_id; }
            set { kzxx_id = value; }
        }

        /// <summary>
        /// XM_ZW_KZXX_MC父ID
        /// </summary>
        public string ExtendedNameId
        {
            get { return kzxx_mc_id; }
            set { kzxx_mc_id = value; }
        }

        /// <summary>
        /// 扩展属性值
        /// </summary>
        public string ExtendedValue
        {
            get { return kzxx_z; }
            set { kzxx_z = value; }
        }

        /// <summary>
        /// 扩展属性名称
        /// </summary>
        public string ExtendedName
        {
            get { return kzxx_mc; }
            set { kzxx_mc = value; }
        }

        /// <summary>
        /// 产品ID
        /// </summary>
        public string ProductId
        {
            get { return chc_id; }
            set { chc_id = value; }
        }

        /// <summary>
        /// 产品组合ID
        /// </summary>
        public string GroupId
        {
            get { return chg_id; }
            set { chg_id = value; }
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
        /// Matches ChangeItem.ParentExtendedInfoId: same field name sj_kzxx_id, held as an
        /// unvalidated string.
        /// </summary>
        public string ParentExtendedInfoId
        {
            get { return sj_kzxx_id; }
            set { sj_kzxx_id = value; }
        }

        /// <summary>
        /// 代码值大类：XM_XLX
        /// </summary>
        public string InfoType
        {
            // Holds a raw code string; no lookup against the named code category happens here.
            get { return lx; }
            set { lx = value; }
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
        /// 状态
        /// </summary>
        public string Status
        {
            get { return zt; }
            set { zt = value; }
        }
    }
}
