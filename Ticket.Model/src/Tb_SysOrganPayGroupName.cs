/*
 * Holds one payment group name record: a name, a payment type id, an API account, a site id and
 * edit metadata. Instances come from defaults, a field-by-field copy, explicit values or a DataRow
 * whose nulls become 0, an empty string or the current time. Every value except F_Id has a setter.
 * A SaveListState byte rides along and starts at 0 on every construction path.
 */
using System;
using System.Data;

namespace Ticket.Model
{
    /// <summary>
    /// 支付接口分组名称相关
    /// </summary>
    [Serializable]
    public class Tb_SysOrganPayGroupName
    {
        public Tb_SysOrganPayGroupName()
        { }

        /// <summary>
        /// Copies all eight model fields through the source's getters, F_Id included; saveListState
        /// is not carried over, so the copy starts at 0. A null source throws
        /// NullReferenceException.
        /// </summary>
        public Tb_SysOrganPayGroupName(Tb_SysOrganPayGroupName mMode)
        {
            f_Id = mMode.F_Id;
            f_Name = mMode.F_Name;
            f_PayTypeId = mMode.F_PayTypeId;
            f_ApiAccount = mMode.F_ApiAccount;
            f_WebOrganId = mMode.F_WebOrganId;
            f_EditOrganId = mMode.F_EditOrganId;
            f_EditUser = mMode.F_EditUser;
            f_EditDate = mMode.F_EditDate;
        }

        /// <summary>
        /// Stores each argument unchanged; a null name or account is kept as null, whereas the
        /// DataRow path would give an empty string.
        /// </summary>
        public Tb_SysOrganPayGroupName(int f_Id, string f_Name, int f_PayTypeId, string f_ApiAccount, int f_WebOrganId, int f_EditOrganId, string f_EditUser, DateTime f_EditDate)
        {
            this.f_Id = f_Id;
            this.f_Name = f_Name;
            this.f_PayTypeId = f_PayTypeId;
            this.f_ApiAccount = f_ApiAccount;
            this.f_WebOrganId = f_WebOrganId;
            this.f_EditOrganId = f_EditOrganId;
            this.f_EditUser = f_EditUser;
            this.f_EditDate = f_EditDate;
        }

        public Tb_SysOrganPayGroupName(DataRow dr)
        {
            // The int casts unbox, so F_Id and the other int columns must hold Int32 values; a
            // value of any other numeric type throws InvalidCastException. A null id loads as 0,
            // which is also the default-constructor value.
            f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            f_Name = dr.IsNull("F_Name") ? string.Empty : (string)dr["F_Name"];

            f_PayTypeId = dr.IsNull("F_PayTypeId") ? 0 : (int)dr["F_PayTypeId"];
            // A null account becomes an empty string, so callers reading F_ApiAccount after a
            // DataRow load never see null.
            f_ApiAccount = dr.IsNull("F_ApiAccount") ? string.Empty : (string)dr["F_ApiAccount"];
            f_WebOrganId = dr.IsNull("F_WebOrganId") ? 0 : (int)dr["F_WebOrganId"];
            f_EditOrganId = dr.IsNull("F_EditOrganId") ? 0 : (int)dr["F_EditOrganId"];
            f_EditUser = dr.IsNull("F_EditUser") ? string.Empty : (string)dr["F_EditUser"];
            // A null edit date is replaced by the time this constructor ran, for example the
            // moment a query result is turned into objects, and looks like a real edit time
            // afterwards.
            f_EditDate = dr.IsNull("F_EditDate") ? DateTime.Now : (DateTime)dr["F_EditDate"];

        }

        #region Model
        private int f_Id;
        private string f_Name = string.Empty;
        private int f_PayTypeId;
        private string f_ApiAccount = string.Empty;
        private int f_WebOrganId;
        private int f_EditOrganId;
        private string f_EditUser = string.Empty;
        private DateTime f_EditDate = DateTime.Now;
        /// <summary>
        /// 主健
        /// </summary>
        public int F_Id
        {
            // There is no setter, so the key is fixed at construction; an instance built with the
            // parameterless constructor keeps 0.
            get { return f_Id; }
        }
        /// <summary>
        /// 名称
        /// </summary>
        public string F_Name
        {
            get { return f_Name; }
            set { f_Name = value; }
        }
        /// <summary>
        /// 支付方式
        /// </summary>
        public int F_PayTypeId
        {
            get { return f_PayTypeId; }
            set { f_PayTypeId = value; }
        }
        /// <summary>
        /// 接口账号
        /// </summary>
        public string F_ApiAccount
        {
            get { return f_ApiAccount; }
            set { f_ApiAccount = value; }
        }
        /// <summary>
        /// 所在端口   1:WEB端  2:合作渠道端
        /// </summary>
        public int F_WebOrganId
        {
            get { return f_WebOrganId; }
            set { f_WebOrganId = value; }
        }
        /// <summary>
        /// 编辑站点Id
        /// </summary>
        public int F_EditOrganId
        {
            get { return f_EditOrganId; }
            set { f_EditOrganId = value; }
        }
        /// <summary>
        /// 编辑人
        /// </summary>
        public string F_EditUser
        {
            get { return f_EditUser; }
            set { f_EditUser = value; }
        }
        /// <summary>
        /// 编辑时间
        /// </summary>
        public DateTime F_EditDate
        {
            get { return f_EditDate; }
            set { f_EditDate = value; }
        }
        #endregion Model

        #region 扁平模式事物判断数据库属性

        private byte saveListState = 0;
        /// <summary>
        /// 0:不进行操作 1:插入数据库 2:更新数据库  3:从数据库删除 默认为0
        /// </summary>
        public byte SaveListState
        {
            get { return saveListState; }
            // Any byte value is accepted and stored; nothing here restricts it to the four codes
            // in the summary.
            set { saveListState = value; }
        }
        #endregion 扁平模式事物判断数据库属性

    }
}
