/*
 * Carries one record of twenty strings and one timestamp through read-write properties that only
 * store and return values. It is filled either through the twenty-one-argument constructor or by
 * setting properties after the empty constructor. Sizes, grid limits and origin coordinates are
 * kept as strings, so nothing here parses, converts or checks them. Every field here also appears
 * in ProjectChgZone under the same property name.
 */
using System;

namespace CyveVo.Oracle.Model
{
   public class ChgZoneInfo
    {

        /// <summary>
        /// fq_id has no initializer, unlike the other strings. ZoneId therefore returns null on an
        /// empty-constructed instance, while every other string property returns "".
        /// </summary>
        string fq_id;
        string fq_name = string.Empty;
        string zwt_id = string.Empty;
        string chg_id = string.Empty;
        string fq_syt_wz = string.Empty;
        string fq_syt = string.Empty;
        /// <summary>
        /// fq_height, fq_width, fq_max_r and fq_max_c hold whatever text is assigned. A value such
        /// as "12" or "abc" is stored unchanged, so any number has to be parsed by whoever reads
        /// it.
        /// </summary>
        string fq_height = string.Empty;
        string fq_width = string.Empty;
        string fq_max_r = string.Empty;
        string fq_max_c = string.Empty;
        string zhgz = string.Empty;
        string bj = string.Empty;
        string cjr = string.Empty;
        /// <summary>
        /// cjsj defaults to DateTime.MinValue until assigned.
        /// </summary>
        DateTime cjsj;
        string zt = string.Empty;
        string fq_zw_q_x = string.Empty;
        string fq_zw_q_y = string.Empty;
        string fq_wz = string.Empty;
        string fq_img = string.Empty;
        string fq_img_path = string.Empty;
        string fq_poly = string.Empty;

        public ChgZoneInfo()
        { }

        /// <summary>
        /// Assigns the arguments to the fields in order, without validation. Every parameter except
        /// cjsj is a string, so an argument in the wrong position compiles and fills the wrong
        /// field. The order also differs from ProjectChgZone's constructor, where xm_chc_id comes
        /// second and fq_name fourth, so a call copied between the two classes misplaces values.
        /// </summary>
        public ChgZoneInfo
        (
            string fq_id,
            string fq_name,
            string zwt_id,
            string chg_id,
            string fq_syt_wz,
            string fq_syt,
            string fq_height,
            string fq_width,
            string fq_max_r,
            string fq_max_c,
            string zhgz,
            string bj,
            string cjr,
            DateTime cjsj,
            string zt,
            string fq_zw_q_x,
            string fq_zw_q_y,
            string fq_wz,
            string fq_img,
            string fq_img_path,
            string fq_poly
       )
        {
            this.fq_id = fq_id;
            this.fq_name = fq_name;
            this.zwt_id = zwt_id;
            this.chg_id = chg_id;
            this.fq_syt_wz = fq_syt_wz;
            this.fq_syt = fq_syt;
            this.fq_height = fq_height;
            this.fq_width = fq_width;
            this.fq_max_r = fq_max_r;
            this.fq_max_c = fq_max_c;
            this.zhgz = zhgz;
            this.bj = bj;
            this.cjr = cjr;
            this.cjsj = cjsj;
            this.zt = zt;
            this.fq_zw_q_x = fq_zw_q_x;
            this.fq_zw_q_y = fq_zw_q_y;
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
        public string Fq_name
        {
            set { fq_name = value; }
            get { return fq_name; }
        }
        public string SeatMapId
        {
            set { zwt_id = value; }
            get { return zwt_id; }
        }
        /// <summary>
        /// BasicInfoId wraps chg_id, the same field and property name that ChgBasicInfo and
        /// ProjectChgZone use.
        /// </summary>
        public string BasicInfoId
        {
            set { chg_id = value; }
            get { return chg_id; }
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
        public string Status
        {
            set { zt = value; }
            get { return zt; }
        }
        /// <summary>
        /// OriginX and OriginY wrap fq_zw_q_x and fq_zw_q_y. These are separate from the fields
        /// behind Location and DiagramPosition, and setting one does not update the others.
        /// </summary>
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
        /// <summary>
        /// fq_poly is stored as one string; the class does not split, count or check its contents.
        /// </summary>
        public string Fq_poly
        {
            set { fq_poly = value; }
            get { return fq_poly; }
        }
    }

}
