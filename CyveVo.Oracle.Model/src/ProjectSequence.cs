/*
 * Holds three strings and a timestamp for one record, set through the four-argument constructor or
 * the setters and read back unchanged.
 */
using System;

namespace CyveVo.Oracle.Model
{
    public class ProjectSequence
    {
        /// <summary>
        /// chc_id and ph have no initializer, so ProjectId and Sequence are null on an
        /// empty-constructed instance, while Status starts as "" and EffectiveAt as
        /// DateTime.MinValue.
        /// </summary>
        string chc_id;
        /// <summary>
        /// ph is kept as a string, so comparing two values compares text rather than numbers: in
        /// ordinal order "10" comes before "9".
        /// </summary>
        string ph;
        string zt = string.Empty;
        DateTime sxsj;

        public ProjectSequence()
        { }

        public ProjectSequence
        (
            string chc_id,
            string ph,
            string zt,
            DateTime sxsj
       )
        {
            this.chc_id = chc_id;
            this.ph = ph;
            this.zt = zt;
            this.sxsj = sxsj;

        }

        public string ProjectId
        {
            set { chc_id = value; }
            get { return chc_id; }
        }
        public string Sequence
        {
            set { ph = value; }
            get { return ph; }
        }
        public string Status
        {
            set { zt = value; }
            get { return zt; }
        }
        public DateTime EffectiveAt
        {
            set { sxsj = value; }
            get { return sxsj; }
        }


    }
}
