/*
 * Holds one Xt_yh_js record with seven fields behind get/set properties that store and return
 * values unchanged. Id starts null, cjsj starts at DateTime.MinValue and the remaining five
 * strings start empty. Yh_id and js_id are plain string ids, with no check that they refer to
 * anything.
 */
using System;

namespace CyveVo.Oracle.Model
{
    public class Xt_yh_js{
        public Xt_yh_js()
        { }
        /// <summary>
        /// Assigns the seven arguments directly. Cjsj comes last, and the six strings before it are
        /// matched by position only.
        /// </summary>
        public Xt_yh_js(string id, string yh_id, string js_id, string ms, string zt, string cjr, DateTime cjsj)
        {
            this.id = id;
            this.yh_id = yh_id;
            this.js_id = js_id;
            this.ms = ms;
            this.zt = zt;
            this.cjr = cjr;
            this.cjsj = cjsj;
        }
        private string id;
        private string yh_id = "";
        private string js_id = "";
        private string ms = "";
        private string zt = "";
        private string cjr = "";
        private DateTime cjsj;

        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        public string Yh_id
        {
            get { return yh_id; }
            set { yh_id = value; }
        }

        public string Js_id
        {
            get { return js_id; }
            set { js_id = value; }
        }
        public string Ms
        {
            get { return ms; }
            set { ms = value; }
        }

        public string Zt
        {
            get { return zt; }
            set { zt = value; }
        }

        public string Cjr
        {
            get { return cjr; }
            set { cjr = value; }
        }
        public DateTime Cjsj
        {
            get { return cjsj; }
            set { cjsj = value; }
        }
    }
}
