/*
 * Holds one row of the xm_jbxx table as eight plain get/set properties: id, Chinese and English
 * names, a configurable count, creator, creation time, status and website. Some property names
 * keep the field spelling (Xm_name, Xm_name_en, Xm_chc_num), while others are renamed (ProjectId,
 * Website).
 */
using System;

namespace CyveVo.Oracle.Model
{
    /// <summary>
    /// 数据实体类:xm_jbxx
    /// </summary>
    public class ProjectBasicInfo
    {
        /// <summary>
        /// ProjectId starts null, the other strings empty, Xm_chc_num 0 and CreateTime
        /// DateTime.MinValue.
        /// </summary>
        public ProjectBasicInfo() { }
         
        /// <summary>
        /// xm_chc_num is a decimal argument, so a fractional count such as 2.5 is accepted and
        /// stored.
        /// </summary>
        public ProjectBasicInfo(string xm_id,
                       string xm_name,
                       string xm_name_en,
                       decimal xm_chc_num,
                       string cjr,
                       DateTime cjsj,
                       string zt,
                       string www)
        {

            this.xm_id = xm_id;
            this.xm_name = xm_name;
            this.xm_name_en = xm_name_en;
            this.xm_chc_num = xm_chc_num;
            this.cjr = cjr;
            this.cjsj = cjsj;
            this.zt = zt;
            this.www = www;
        }




        private string xm_id;
        private string xm_name = string.Empty;
        private string xm_name_en = string.Empty;
        private decimal xm_chc_num;
        private string cjr = string.Empty;
        private DateTime cjsj;
        private string zt = string.Empty;
        private string www = string.Empty;

        /// <summary>
        /// 项目ID
        /// </summary>
        public string ProjectId
        {
            get { return xm_id; }
            set { xm_id = value; }
        }

        /// <summary>
        /// 项目名称
        /// </summary>
        public string Xm_name
        {
            get { return xm_name; }
            set { xm_name = value; }
        }

        /// <summary>
        /// 项目英文名称
        /// </summary>
        public string Xm_name_en
        {
            get { return xm_name_en; }
            set { xm_name_en = value; }
        }
        /// <summary>
        /// 可配置数量
        /// </summary>
        public decimal Xm_chc_num
        {
            // No range is enforced, so negative values pass through unchanged.
            get { return xm_chc_num; }
            set { xm_chc_num = value; }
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

        /// <summary>
        /// 网址
        /// </summary>
        public string Website
        {
            // Stored as given; the text is not parsed or validated as a URL.
            get { return www; }
            set { www = value; }
        }
    }
}
