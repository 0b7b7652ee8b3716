/*
 * Holds one record that pairs a js_id value with a qx_id value, exposed as RoleId and
 * PermissionId, along with an id, a description, a status, a creator and a timestamp. It is filled
 * by the seven-argument constructor or by setters, and it returns values unchanged. Nothing here
 * stops two instances from holding the same pair.
 */
using System;

namespace CyveVo.Oracle.Model
{
        public class RolePermission
        {
            #region 定义属性
            /// <summary>
            /// id has no initializer, so Id is null on an empty-constructed instance, while the
            /// other strings start as "".
            /// </summary>
            string id;
            string js_id = string.Empty;
            string qx_id = string.Empty;
            string ms = string.Empty;
            string zt = string.Empty;
            string cjr = string.Empty;
            /// <summary>
            /// cjsj defaults to DateTime.MinValue until set.
            /// </summary>
            DateTime cjsj;
            #endregion
            #region 变量的赋值和取值
            public RolePermission()
            { }
            /// <summary>
            /// Copies the arguments as given. RoleId and PermissionId are not checked against each
            /// other or against any list, and a null string replaces its "" default.
            /// </summary>
            public RolePermission
            (
            string id,
            string js_id,
            string qx_id,
            string ms,
            string zt,
            string cjr,
            DateTime cjsj
           )
            {
                this.id = id;
                this.js_id = js_id;
                this.qx_id = qx_id;
                this.ms = ms;
                this.zt = zt;
                this.cjr = cjr;
                this.cjsj = cjsj;

            }
            public string Id
            {
                set { id = value; }
                get { return id; }
            }
            public string RoleId
            {
                set { js_id = value; }
                get { return js_id; }
            }
            public string PermissionId
            {
                set { qx_id = value; }
                get { return qx_id; }
            }
            public string Description
            {
                set { ms = value; }
                get { return ms; }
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
            #endregion

        }
    
}
