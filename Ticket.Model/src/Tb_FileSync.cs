/*
 * Holds one file sync setting record and builds it in one of four ways. It can keep its defaults,
 * copy another instance, take explicit values for all ten fields, or read a DataRow. The DataRow
 * path maps database nulls to 0 for ints, an empty string for text and the current clock time for
 * the date. Every value except F_Id can be changed afterwards through setters. SaveListState is
 * stored beside the model fields and is not set by any constructor.
 */
using System;
using System.Data;

namespace Ticket.Model
{
    /// <summary>
    /// 文件同步设置表
    /// </summary>
    [Serializable]
    public class Tb_FileSync
    {
        /// <summary>
        /// Leaves the ints at 0, the strings empty, F_CreateDate at the construction time and
        /// saveListState at 0.
        /// </summary>
        public Tb_FileSync()
        { }

        /// <summary>
        /// Copies all ten model fields, F_Id included, through the source's getters; saveListState
        /// stays 0 on the new object. A null source throws NullReferenceException.
        /// </summary>
        public Tb_FileSync(Tb_FileSync mMode)
        {
            f_Id = mMode.F_Id;
            f_OrgId = mMode.F_OrgId;
            f_ServerGroupId = mMode.F_ServerGroupId;
            f_ServerId = mMode.F_ServerId;
            f_Ip = mMode.F_Ip;
            f_Path = mMode.F_Path;
            f_Url = mMode.F_Url;
            f_SyncResult = mMode.F_SyncResult;
            f_CreateDate = mMode.F_CreateDate;
            f_CreateUser = mMode.F_CreateUser;

        }

        /// <summary>
        /// Takes every value as given, nulls included, so the non-null string guarantee of the
        /// DataRow path does not hold here.
        /// </summary>
        public Tb_FileSync(int f_Id, int f_OrgId, int f_ServerGroupId, int f_ServerId, string f_Ip, string f_Path, string f_Url, int f_SyncResult, DateTime f_CreateDate, string f_CreateUser)
        {
            this.f_Id = f_Id;
            this.f_OrgId = f_OrgId;
            this.f_ServerGroupId = f_ServerGroupId;
            this.f_ServerId = f_ServerId;
            this.f_Ip = f_Ip;
            this.f_Path = f_Path;
            this.f_Url = f_Url;
            this.f_SyncResult = f_SyncResult;
            this.f_CreateDate = f_CreateDate;
            this.f_CreateUser = f_CreateUser;
        }

        public Tb_FileSync(DataRow dr)
        {
            // Each int cast unboxes and needs an Int32 value in the column; a column holding
            // another numeric type throws InvalidCastException rather than converting. Null gives
            // 0, which matches the default-constructor value, so a null id and an unset id look
            // the same.
            f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            f_OrgId = dr.IsNull("F_OrgId") ? 0 : (int)dr["F_OrgId"];
            f_ServerGroupId = dr.IsNull("F_ServerGroupId") ? 0 : (int)dr["F_ServerGroupId"];
            f_ServerId = dr.IsNull("F_ServerId") ? 0 : (int)dr["F_ServerId"];
            f_Ip = dr.IsNull("F_Ip") ? string.Empty : (string)dr["F_Ip"];
            f_Path = dr.IsNull("F_Path") ? string.Empty : (string)dr["F_Path"];
            f_Url = dr.IsNull("F_Url") ? string.Empty : (string)dr["F_Url"];
            // A null sync result loads as 0, the same value an explicit 0 produces, so the two
            // cases cannot be told apart after loading.
            f_SyncResult = dr.IsNull("F_SyncResult") ? 0 : (int)dr["F_SyncResult"];
            // A null date becomes the time this constructor ran, not a fixed value; for example, a
            // row loaded at two different moments gives two different F_CreateDate values.
            f_CreateDate = dr.IsNull("F_CreateDate") ? DateTime.Now : (DateTime)dr["F_CreateDate"];
            f_CreateUser = dr.IsNull("F_CreateUser") ? string.Empty : (string)dr["F_CreateUser"];

        }

        #region Model
        private int f_Id;
        private int f_OrgId;
        private int f_ServerGroupId;
        private int f_ServerId;
        private string f_Ip = string.Empty;
        private string f_Path = string.Empty;
        private string f_Url = string.Empty;
        private int f_SyncResult;
        private DateTime f_CreateDate = DateTime.Now;
        private string f_CreateUser = string.Empty;
        /// <summary>
        /// 逻辑主键
        /// </summary>
        public int F_Id
        {
            // Read-only: after construction the identifier can only be changed by building a new
            // instance.
            get { return f_Id; }
        }
        /// <summary>
        /// 归属机构
        /// </summary>
        public int F_OrgId
        {
            get { return f_OrgId; }
            set { f_OrgId = value; }
        }
        /// <summary>
        /// 对应F_ListWebServiceInfo主键
        /// </summary>
        public int F_ServerGroupId
        {
            get { return f_ServerGroupId; }
            set { f_ServerGroupId = value; }
        }
        /// <summary>
        /// 对应F_ListServerPool主键
        /// </summary>
        public int F_ServerId
        {
            get { return f_ServerId; }
            set { f_ServerId = value; }
        }
        /// <summary>
        /// F_ListServerPool的Ip
        /// </summary>
        public string F_Ip
        {
            get { return f_Ip; }
            set { f_Ip = value; }
        }
        /// <summary>
        /// 文件路径
        /// </summary>
        public string F_Path
        {
            get { return f_Path; }
            set { f_Path = value; }
        }
        /// <summary>
        /// 文件URl
        /// </summary>
        public string F_Url
        {
            get { return f_Url; }
            set { f_Url = value; }
        }
        /// <summary>
        /// 同步返回状态
        /// </summary>
        public int F_SyncResult
        {
            get { return f_SyncResult; }
            set { f_SyncResult = value; }
        }
        /// <summary>
        /// 同步时间
        /// </summary>
        public DateTime F_CreateDate
        {
            get { return f_CreateDate; }
            set { f_CreateDate = value; }
        }
        /// <summary>
        /// 创建用户名
        /// </summary>
        public string F_CreateUser
        {
            get { return f_CreateUser; }
            set { f_CreateUser = value; }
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
            // The setter stores any byte value without a check; no constructor, the copy
            // constructor included, sets this field, so it starts at 0 on every new object.
            set { saveListState = value; }
        }
        #endregion 扁平模式事物判断数据库属性

    }
}
