/*
 * Holds one role as a mutable object of six private fields. Each field has a get/set property that
 * stores and returns the value unchanged.
 */
using System;

namespace CyveVo.Oracle.Model
{
    public class RoleInfo
    {
        /// <summary>
        /// RoleId starts null. Name, description, status and creator start empty, and CreatedAt
        /// starts at DateTime.MinValue.
        /// </summary>
        public RoleInfo()
        { }
        /// <summary>
        /// Takes the values in field order. js_zt sets Status, and nothing checks it against the
        /// listed code.
        /// </summary>
        public RoleInfo(string js_id, string js_mc, string js_ms, string js_zt, string cjr, DateTime cjsj)
        {
            this.js_id = js_id;
            this.js_mc = js_mc;
            this.js_ms = js_ms;
            this.js_zt = js_zt;
            this.cjr = cjr;
            this.cjsj = cjsj;
        }
        #region Model
        private string js_id;
        private string js_mc=string.Empty;
        private string js_ms=string.Empty;
        private string js_zt=string.Empty;
        private string cjr=string.Empty;
        private DateTime cjsj;
        public string RoleId
        {
            set { js_id = value; }
            get { return js_id; }
        }
        /// <summary>
        /// 角色名称
        /// </summary>
        public string RoleName
        {
            set { js_mc = value; }
            get { return js_mc; }
        }
        /// <summary>
        /// 角色描述
        /// </summary>
        public string RoleDescription
        {
            set { js_ms = value; }
            get { return js_ms; }
        }
        /// <summary>
        /// 0:有效
        /// </summary>
        public string Status
        {
            // Any string is accepted, so callers that filter on the listed code must compare the
            // text themselves.
            set { js_zt = value; }
            get { return js_zt; }
        }
        /// <summary>
        /// 创建人
        /// </summary>
        public string CreatedBy
        {
            set { cjr = value; }
            get { return cjr; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatedAt
        {
            set { cjsj = value; }
            get { return cjsj; }
        }
        #endregion Model
    }
}
