/*
 * Models one row of the xm_zw_kzxx_mc table, a named attribute tied to a product and a group, as
 * ten get/set properties over private fields. The full constructor fills every field from its
 * argument. Here fq_id comes last, after zt, whereas ExtendedInfo takes fq_id straight after
 * chg_id.
 */
using System;

namespace CyveVo.Oracle.Model
{
    /// <summary>
    /// 数据实体类:xm_zw_kzxx_mc
    /// </summary>
    public class ExtendedInfoName
    {
        /// <summary>
        /// ExtendedNameId and ProductId start null, the remaining strings start empty and
        /// CreateTime starts at DateTime.MinValue.
        /// </summary>
        public ExtendedInfoName() { }
         
        /// <summary>
        /// Each argument overwrites its field; a null argument stays null instead of taking the
        /// empty-string default.
        /// </summary>
        public ExtendedInfoName(string kzhsx_id,
                             string kzhsx_name,
                             string chc_id,
                             string chg_id,
                             string cjr,
                             DateTime cjsj,
                             string sj_kzhxx_id,
                             string lx,
                             string zt,
                             string fq_id)
        {

            this.kzhsx_id = kzhsx_id;
            this.kzhsx_name = kzhsx_name;
            this.chc_id = chc_id;
            this.chg_id = chg_id;
            this.cjr = cjr;
            this.cjsj = cjsj;
            this.sj_kzhxx_id = sj_kzhxx_id;
            this.lx = lx;
            this.zt = zt;
            this.fq_id = fq_id;
        }




        private string kzhsx_id;
        private string kzhsx_name = string.Empty;
        private string chc_id;
        private string chg_id = string.Empty;
        private string cjr = string.Empty;
        private DateTime cjsj;
        private string sj_kzhxx_id = string.Empty;
        private string lx = string.Empty;
        private string zt = string.Empty;
        private string fq_id = string.Empty;

        /// <summary>
        /// Wraps kzhsx_id. ExtendedInfo.ExtendedNameId is documented as the value that refers to a
        /// row of this kind.
        /// </summary>
        public string ExtendedNameId
        {
            get { return kzhsx_id; }
            set { kzhsx_id = value; }
        }

        /// <summary>
        /// 扩展属性名称
        /// </summary>
        public string ExtendedNameText
        {
            get { return kzhsx_name; }
            set { kzhsx_name = value; }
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
        /// Called ParentInfoId here but ParentExtendedInfoId in ExtendedInfo and ChangeItem; its
        /// backing field is sj_kzhxx_id, not sj_kzxx_id.
        /// </summary>
        public string ParentInfoId
        {
            get { return sj_kzhxx_id; }
            set { sj_kzhxx_id = value; }
        }

        /// <summary>
        /// 代码值大类：XM_XLX
        /// </summary>
        public string InfoType
        {
            get { return lx; }
            set { lx = value; }
        }

        /// <summary>
        /// 状态
        /// </summary>
        public string Status
        {
            get { return zt; }
            set { zt = value; }
        }

        /// <summary>
        /// 附属ID
        /// </summary>
        public string ParentId
        {
            get { return fq_id; }
            set { fq_id = value; }
        }
    }
}
