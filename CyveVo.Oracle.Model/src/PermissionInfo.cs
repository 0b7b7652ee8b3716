/*
 * Holds one permission entry as a mutable object whose eleven private fields sit behind
 * pass-through get/set properties. ParentNodeId, Kind, Status and Systype are plain strings. Any
 * tree built from parent ids, and any filtering by kind, status or system, is therefore done by
 * callers; nothing here resolves or checks them.
 */
using System;

namespace CyveVo.Oracle.Model
{
    public class PermissionInfo
    {
       /// <summary>
       /// Only PermissionId starts null; every other string starts empty and CreatedAt starts at
       /// DateTime.MinValue.
       /// </summary>
       public PermissionInfo()
        { }
        /// <summary>
        /// Assigns the arguments by position. lj_mb sets PathTemplate, f_jd sets ParentNodeId and
        /// lx sets Kind. Nine string parameters come before cjsj, so a swapped pair among them
        /// compiles without warning.
        /// </summary>
        public PermissionInfo(string qx_id, string qx_mc, string qx_ms, string zt, string lx, string url, string lj_mb, string f_jd, string cjr, DateTime cjsj, string systype)
        {
            this.qx_id = qx_id;
            this.qx_mc = qx_mc;
            this.qx_ms = qx_ms;
            this.zt = zt;
            this.lx = lx;
            this.url = url;
            this.lj_mb = lj_mb;
            this.f_jd = f_jd;
            this.cjr = cjr;
            this.cjsj = cjsj;
            this.systype = systype;
        }
        #region Model
        private string qx_id;
        private string qx_mc=string.Empty;
        private string qx_ms=string.Empty;
        private string zt=string.Empty;
        private string lx=string.Empty;
        private string url=string.Empty;
        private string lj_mb=string.Empty;
        private string f_jd=string.Empty;
        private string cjr=string.Empty;
        private DateTime cjsj;
        private string systype=string.Empty;
        public string PermissionId
        {
            set { qx_id = value; }
            get { return qx_id; }
        }
        /// <summary>
        /// 权限名称
        /// </summary>
        public string PermissionName
        {
            set { qx_mc = value; }
            get { return qx_mc; }
        }
        /// <summary>
        /// 权限描述
        /// </summary>
        public string PermissionDescription
        {
            set { qx_ms = value; }
            get { return qx_ms; }
        }
        /// <summary>
        /// 0:有效
        /// </summary>
        public string Status
        {
            // The setter accepts any string, including values outside the listed code.
            set { zt = value; }
            get { return zt; }
        }
        /// <summary>
        /// 00:目录
        /// </summary>
        public string Kind
        {
            // Like Status, it stores any text and never checks it against the listed code.
            set { lx = value; }
            get { return lx; }
        }
        /// <summary>
        /// 菜单链接网址(模块文件地址)
        /// </summary>
        public string Url
        {
            set { url = value; }
            get { return url; }
        }
        /// <summary>
        /// 链接目标
        /// </summary>
        public string PathTemplate
        {
            set { lj_mb = value; }
            get { return lj_mb; }
        }
        /// <summary>
        /// 父节点ID
        /// </summary>
        public string ParentNodeId
        {
            // Defaults to an empty string, so an entry built with the empty constructor has no
            // parent id until one is set.
            set { f_jd = value; }
            get { return f_jd; }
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
        /// <summary>
        /// 所属系统（业务系统标识）
        /// </summary>
        public string Systype
        {
            // Backed by systype, the last constructor argument, and stored exactly as given.
            set { systype = value; }
            get { return systype; }
        }
        #endregion Model
    }
}
