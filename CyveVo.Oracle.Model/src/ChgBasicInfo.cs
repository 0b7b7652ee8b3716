/*
 * Carries one record of eleven strings and two timestamps between callers and does nothing beyond
 * storing them. Values go in either all at once through the thirteen-argument constructor, or one
 * at a time through the setters after the empty constructor, and come back out through the
 * matching getters. Several properties are named differently from the fields they wrap: for
 * example, Organization reads and writes chg_jg, and BasicInfoId reads and writes chg_id.
 */
using System;

namespace CyveVo.Oracle.Model
{
    public class ChgBasicInfo
    {
        /// <summary>
        /// Every string field starts as string.Empty, so an instance built with the empty
        /// constructor returns "" rather than null from each string property until that property is
        /// set.
        /// </summary>
        string chg_id = string.Empty;
        string chg_name = string.Empty;
        string chg_name_en = string.Empty;
        string chg_jg = string.Empty;
        string city = string.Empty;
        string bj = string.Empty;
        string cjr = string.Empty;
        /// <summary>
        /// cjsj and xgsj have no initializer, so on an empty-constructed instance they hold
        /// default(DateTime), which is DateTime.MinValue, until assigned.
        /// </summary>
        DateTime cjsj;
        string xgr = string.Empty;
        DateTime xgsj;
        string zt = string.Empty;
        string province = string.Empty;
        string cjjg = string.Empty;

        public ChgBasicInfo()
        { }

        /// <summary>
        /// Copies each argument into its field as given, with no null, trim or range checks;
        /// passing null for a string replaces its "" default with null. The parameters include runs
        /// of adjacent strings, so a swapped pair still compiles and lands in the wrong fields.
        /// </summary>
        public ChgBasicInfo
        (
            string chg_id,
            string chg_name,
            string chg_name_en,
            string chg_jg,
            string city,
            string bj,
            string cjr,
            DateTime cjsj,
            string xgr,
            DateTime xgsj,
            string zt,
            string province,
            string cjjg
       )
        {
            this.chg_id = chg_id;
            this.chg_name = chg_name;
            this.chg_name_en = chg_name_en;
            this.chg_jg = chg_jg;
            this.city = city;
            this.bj = bj;
            this.cjr = cjr;
            this.cjsj = cjsj;
            this.xgr = xgr;
            this.xgsj = xgsj;
            this.zt = zt;
            this.province = province;
            this.cjjg = cjjg;

        }

        public string BasicInfoId
        {
            set { chg_id = value; }
            get { return chg_id; }
        }
        public string Chg_name
        {
            set { chg_name = value; }
            get { return chg_name; }
        }
        public string Chg_name_en
        {
            set { chg_name_en = value; }
            get { return chg_name_en; }
        }
        public string Organization
        {
            set { chg_jg = value; }
            get { return chg_jg; }
        }
        public string City
        {
            set { city = value; }
            get { return city; }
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
        public string ModifiedBy
        {
            set { xgr = value; }
            get { return xgr; }
        }
        public DateTime ModifiedAt
        {
            set { xgsj = value; }
            get { return xgsj; }
        }
        public string Status
        {
            set { zt = value; }
            get { return zt; }
        }
        public string Province
        {
            set { province = value; }
            get { return province; }
        }
        public string CreatedOrg
        {
            set { cjjg = value; }
            get { return cjjg; }
        }



    }
}
