/*
 * Holds one record linking a session id, a reservation type id and an organization id, together
 * with creation and update stamps. All of these are private fields behind get/set properties that
 * store values unchanged.
 */
using System;

namespace CyveVo.Oracle.Model
{
    public class ReservationRight
    {
        /// <summary>
        /// ReservationRightId and SessionId both start null because neither field has an
        /// initializer. The other strings start empty and both times start at DateTime.MinValue.
        /// </summary>
        public ReservationRight()
        { }
        /// <summary>
        /// Parameter names follow the fields: ylqx_id sets ReservationRightId, chc_id sets
        /// SessionId, ylzl_id sets ReservationTypeId and jg_id sets OrganizationId. Values are
        /// stored as given.
        /// </summary>
        public ReservationRight(string ylqx_id, string chc_id, string ylzl_id, string jg_id, string cjr, DateTime cjsj, string xgr, DateTime xgsj)
        {
            this.ylqx_id = ylqx_id;
            this.chc_id = chc_id;
            this.ylzl_id = ylzl_id;
            this.jg_id = jg_id;
            this.cjr = cjr;
            this.cjsj = cjsj;
            this.xgr = xgr;
            this.xgsj = xgsj;
        }
        #region Model
        private string ylqx_id;
        private string chc_id;
        private string ylzl_id=string.Empty;
        private string jg_id=string.Empty;
        private string cjr=string.Empty;
        private DateTime cjsj;
        private string xgr=string.Empty;
        private DateTime xgsj;
        public string ReservationRightId
        {
            set { ylqx_id = value; }
            get { return ylqx_id; }
        }
        public string SessionId
        {
            set { chc_id = value; }
            get { return chc_id; }
        }
        public string ReservationTypeId
        {
            set { ylzl_id = value; }
            get { return ylzl_id; }
        }
        /// <summary>
        /// 机构标识
        /// </summary>
        public string OrganizationId
        {
            set { jg_id = value; }
            get { return jg_id; }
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
        /// 修改人
        /// </summary>
        public string UpdatedBy
        {
            set { xgr = value; }
            get { return xgr; }
        }
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime UpdatedAt
        {
            // No other setter updates this value; it keeps whatever was last assigned.
            set { xgsj = value; }
            get { return xgsj; }
        }
        #endregion Model

    }
}
