/*
 * Carries one record of twenty-five strings and one timestamp through read-write properties that
 * only store and return values. It has every field of ChgZoneInfo under the same property names,
 * plus five more: xm_chc_id as ProjectId, fq_zb_x and fq_zb_y as CoordX and CoordY, fq_lx as
 * ZoneType, and zw_num as Zw_num. It is filled through the twenty-six-argument constructor or by
 * setters after the empty constructor, and nothing here converts between it and ChgZoneInfo.
 */
using System;

namespace CyveVo.Oracle.Model
{
    public class ProjectChgZone
    {

        /// <summary>
        /// fq_id and xm_chc_id have no initializer, so ZoneId and ProjectId are null on an
        /// empty-constructed instance, while every other string property returns "".
        /// </summary>
        string fq_id;
        string xm_chc_id;
        string chg_id = string.Empty;
        string fq_name = string.Empty;
        string fq_syt_wz = string.Empty;
        string fq_syt = string.Empty;
        /// <summary>
        /// fq_zb_x and fq_zb_y are stored as text, like the size and grid fields, so this class
        /// never parses or range-checks a value.
        /// </summary>
        string fq_zb_x = string.Empty;
        string fq_max_r = string.Empty;
        string fq_max_c = string.Empty;
        string zhgz = string.Empty;
        string bj = string.Empty;
        string cjr = string.Empty;
        /// <summary>
        /// cjsj defaults to DateTime.MinValue until assigned.
        /// </summary>
        DateTime cjsj;
        string fq_zb_y = string.Empty;
        string fq_lx = string.Empty;
        /// <summary>
        /// zw_num is also a string, so a count such as "120" is kept as text; any arithmetic on it
        /// needs a parse first.
        /// </summary>
        string zw_num = string.Empty;
        string zt = string.Empty;
        string fq_zw_q_x = string.Empty;
        string fq_zw_q_y = string.Empty;
        string fq_height = string.Empty;
        string fq_width = string.Empty;
        string zwt_id = string.Empty;
        string fq_wz = string.Empty;
        string fq_img = string.Empty;
        string fq_img_path = string.Empty;
        string fq_poly = string.Empty;

        public ProjectChgZone()
        { }

        /// <summary>
        /// Assigns each argument to its field unchanged. The parameter order differs from
        /// ChgZoneInfo's: here xm_chc_id is second, chg_id third and fq_name fourth, and fq_height,
        /// fq_width and zwt_id come near the end. Because twenty-five parameters are strings, a
        /// call written in the other class's order still compiles and puts values in the wrong
        /// fields.
        /// </summary>
        public ProjectChgZone
        (
            string fq_id,
            string xm_chc_id,
            string chg_id,
            string fq_name,
            string fq_syt_wz,
            string fq_syt,
            string fq_zb_x,
            string fq_max_r,
            string fq_max_c,
            string zhgz,
            string bj,
            string cjr,
            DateTime cjsj,
            string fq_zb_y,
            string fq_lx,
            string zw_num,
            string zt,
            string fq_zw_q_x,
            string fq_zw_q_y,
            string fq_height,
            string fq_width,
            string zwt_id,
            string fq_wz,
            string fq_img,
            string fq_img_path,
            string fq_poly
           )
        {
            this.fq_id = fq_id;
            this.xm_chc_id = xm_chc_id;
            this.chg_id = chg_id;
            this.fq_name = fq_name;
            this.fq_syt_wz = fq_syt_wz;
            this.fq_syt = fq_syt;
            this.fq_zb_x = fq_zb_x;
            this.fq_max_r = fq_max_r;
            this.fq_max_c = fq_max_c;
            this.zhgz = zhgz;
            this.bj = bj;
            this.cjr = cjr;
            this.cjsj = cjsj;
            this.fq_zb_y = fq_zb_y;
            this.fq_lx = fq_lx;
            this.zw_num = zw_num;
            this.zt = zt;
            this.fq_zw_q_x = fq_zw_q_x;
            this.fq_zw_q_y = fq_zw_q_y;
            this.fq_height = fq_height;
            this.fq_width = fq_width;
            this.zwt_id = zwt_id;
            this.fq_wz = fq_wz;
            this.fq_img = fq_img;
            this.fq_img_path = fq_img_path;
            this.fq_poly = fq_poly;

        }

        public string ZoneId
        {
            set { fq_id = value; }
            get { return fq_id; }
        }
        /// <summary>
        /// ProjectId wraps xm_chc_id, the field that ProjectApproval also exposes as ProjectId;
        /// ProjectSequence uses that property name for chc_id.
        /// </summary>
        public string ProjectId
        {
            set { xm_chc_id = value; }
            get { return xm_chc_id; }
        }
        public string BasicInfoId
        {
            set { chg_id = value; }
            get { return chg_id; }
        }
        public string Fq_name
        {
            set { fq_name = value; }
            get { return fq_name; }
        }
        public string DiagramPosition
        {
            set { fq_syt_wz = value; }
            get { return fq_syt_wz; }
        }
        public string Diagram
        {
            set { fq_syt = value; }
            get { return fq_syt; }
        }
        /// <summary>
        /// CoordX and CoordY are separate from OriginX and OriginY; setting one pair leaves the
        /// other pair unchanged.
        /// </summary>
        public string CoordX
        {
            set { fq_zb_x = value; }
            get { return fq_zb_x; }
        }
        public string Fq_max_r
        {
            set { fq_max_r = value; }
            get { return fq_max_r; }
        }
        public string Fq_max_c
        {
            set { fq_max_c = value; }
            get { return fq_max_c; }
        }
        public string RuleCode
        {
            set { zhgz = value; }
            get { return zhgz; }
        }
        public string Remark
        {
            set { bj = value; }
            get { return bj; }
        }
        public string CreatedBy
        {
            set { cjr = value; }
            get { return cjr; }
        }
        public DateTime CreatedAt
        {
            set { cjsj = value; }
            get { return cjsj; }
        }
        public string CoordY
        {
            set { fq_zb_y = value; }
            get { return fq_zb_y; }
        }
        public string ZoneType
        {
            set { fq_lx = value; }
            get { return fq_lx; }
        }
        /// <summary>
        /// Zw_num exposes zw_num under its own name rather than a descriptive one.
        /// </summary>
        public string Zw_num
        {
            set { zw_num = value; }
            get { return zw_num; }
        }
        public string Status
        {
            set { zt = value; }
            get { return zt; }
        }
        public string OriginX
        {
            set { fq_zw_q_x = value; }
            get { return fq_zw_q_x; }
        }
        public string OriginY
        {
            set { fq_zw_q_y = value; }
            get { return fq_zw_q_y; }
        }
        public string Fq_height
        {
            set { fq_height = value; }
            get { return fq_height; }
        }
        public string Fq_width
        {
            set { fq_width = value; }
            get { return fq_width; }
        }
        public string SeatMapId
        {
            set { zwt_id = value; }
            get { return zwt_id; }
        }
        public string Location
        {
            set { fq_wz = value; }
            get { return fq_wz; }
        }
        public string Fq_img
        {
            set { fq_img = value; }
            get { return fq_img; }
        }
        public string Fq_img_path
        {
            set { fq_img_path = value; }
            get { return fq_img_path; }
        }
        public string Fq_poly
        {
            set { fq_poly = value; }
            get { return fq_poly; }
        }



    }
}
