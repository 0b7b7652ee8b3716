/*
 * Holds one record of six strings and a timestamp, filled through the seven-argument constructor
 * or the setters. Its getters return the stored values as they are. Property names differ from the
 * fields they wrap: for example, Title wraps yl_mc and Note wraps yl_bz.
 */
using System;

namespace CyveVo.Oracle.Model
{
    /// <summary>
    /// gg_ylzl  
    /// </summary>
    public class PublicMaterial
    {
        /// <summary>
        /// yl_id has no initializer, so MaterialId is null on an empty-constructed instance while
        /// the other string properties return "".
        /// </summary>
        string yl_id;
        string yl_mc = string.Empty;
        string yl_bz = string.Empty;
        string yl_ms = string.Empty;
        string zt = string.Empty;
        string cjr = string.Empty;
        /// <summary>
        /// cjsj defaults to DateTime.MinValue until assigned.
        /// </summary>
        DateTime cjsj;

        public PublicMaterial()
        { }

        /// <summary>
        /// Stores each argument without checks; a null passed for any string replaces its ""
        /// default.
        /// </summary>
        public PublicMaterial
        (
            string yl_id,
            string yl_mc,
            string yl_bz,
            string yl_ms,
            string zt,
            string cjr,
            DateTime cjsj
       )
        {
            this.yl_id = yl_id;
            this.yl_mc = yl_mc;
            this.yl_bz = yl_bz;
            this.yl_ms = yl_ms;
            this.zt = zt;
            this.cjr = cjr;
            this.cjsj = cjsj;
        }

        public string MaterialId
        {
            set { yl_id = value; }
            get { return yl_id; }
        }
        public string Title
        {
            set { yl_mc = value; }
            get { return yl_mc; }
        }
        public string Note
        {
            set { yl_bz = value; }
            get { return yl_bz; }
        }
        public string Description
        {
            set { yl_ms = value; }
            get { return yl_ms; }
        }
        public string Status
        {
            set { zt = value; }
            get { return zt; }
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
    }

}
