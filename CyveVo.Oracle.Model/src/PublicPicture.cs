/*
 * Holds one record of six strings and a timestamp, filled through the seven-argument constructor
 * or the setters and returned as stored.
 */
using System;

namespace CyveVo.Oracle.Model
{
    /// <summary>
    /// gg_tpshch  
    /// </summary>
    public class PublicPicture
    {
        /// <summary>
        /// tp_id has no initializer, so PictureId is null on an empty-constructed instance, while
        /// the other string fields start as "".
        /// </summary>
        string tp_id;
        string tp_mc = string.Empty;
        string tp_gg = string.Empty;
        string tp_lx = string.Empty;
        /// <summary>
        /// url is kept as a plain string; nothing here checks its format or whether it resolves.
        /// </summary>
        string url = string.Empty;
        string cjr = string.Empty;
        DateTime cjsj;

        public PublicPicture()
        { }

        /// <summary>
        /// All six string parameters share one type, so swapping tp_gg and tp_lx, for instance,
        /// still compiles and stores each value in the other's field.
        /// </summary>
        public PublicPicture(string tp_id, string tp_mc, string tp_gg, string tp_lx, string url, string cjr, DateTime cjsj)
        {
            this.tp_id = tp_id;
            this.tp_mc = tp_mc;
            this.tp_gg = tp_gg;
            this.tp_lx = tp_lx;
            this.url = url;
            this.cjr = cjr;
            this.cjsj = cjsj;
        }

        public string PictureId
        {
            set { tp_id = value; }
            get { return tp_id; }
        }
        public string PictureName
        {
            set { tp_mc = value; }
            get { return tp_mc; }
        }
        public string Specification
        {
            set { tp_gg = value; }
            get { return tp_gg; }
        }
        public string PictureType
        {
            set { tp_lx = value; }
            get { return tp_lx; }
        }
        public string Url
        {
            set { url = value; }
            get { return url; }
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
