/*
 * Holds one Dm_khjb record as a mutable object with six fields, each read and written through a
 * matching property that applies no checks. It can be built empty and filled by setters, or filled
 * in one step by the six-argument constructor. The text fields start as empty strings, while id
 * stays null and cjsj stays at DateTime.MinValue until set.
 */
using System;

namespace CyveVo.Oracle.Model
{
    public class Dm_khjb{
        public Dm_khjb(){
            
        }
        /// <summary>
        /// Copies each argument straight into its field, so a null argument replaces the
        /// empty-string default, and nothing is trimmed or validated.
        /// </summary>
        public Dm_khjb(string id, string mc, string ms, string zt, string cjr, DateTime cjsj)
        {
            this.id = id;
            this.mc = mc;
            this.ms = ms;
            this.zt = zt;
            this.cjr = cjr;
            this.cjsj = cjsj;
        }
        #region Model
        private string id;
        private string mc = "";
        private string ms = "";
        private string zt = "";
        private string cjr = "";
        private DateTime cjsj;
        /// <summary>
        /// Id
        /// </summary>
        public string Id
        {
            set { id = value; }
            get { return id; }
        }
        /// <summary>
        /// 名称
        /// </summary>
        public string Mc
        {
            set { mc = value; }
            get { return mc; }
        }
        /// <summary>
        /// 描述
        /// </summary>
        public string Ms
        {
            set { ms = value; }
            get { return ms; }
        }
        /// <summary>
        /// 状态
        /// </summary>
        public string Zt
        {
            set { zt = value; }
            get { return zt; }
        }
        /// <summary>
        /// 创建人
        /// </summary>
        public string Cjr
        {
            set { cjr = value; }
            get { return cjr; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime Cjsj
        {
            set { cjsj = value; }
            get { return cjsj; }
        }
        #endregion Model
    }
}
