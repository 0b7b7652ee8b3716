/*
 * Holds one record that pairs a service API id with a licensed user and an end date, plus edit
 * metadata. Instances come from defaults, a copy of another instance, explicit values or a DataRow
 * read column by column with null checks. The identifier is read-only, and every other value has a
 * setter. The SaveListState byte sits beside the data and starts at 0 on every path.
 */
using System;
using System.Data;

namespace Ticket.Model
{
    /// <summary>
    /// Tb_ServiceApiOfflineCheckDataLicUser
    /// </summary>
    [Serializable]
    public class Tb_ServiceApiOfflineCheckDataLicUser
    {
        public Tb_ServiceApiOfflineCheckDataLicUser()
        { }

        /// <summary>
        /// Copies the eight model fields through getters, F_Id included; saveListState is left at 0
        /// on the copy. A null argument throws NullReferenceException.
        /// </summary>
        public Tb_ServiceApiOfflineCheckDataLicUser(Tb_ServiceApiOfflineCheckDataLicUser mMode)
        {
            f_Id = mMode.F_Id;
            f_ServiceApiId = mMode.F_ServiceApiId;
            f_LicUser = mMode.F_LicUser;
            f_LicEndDate = mMode.F_LicEndDate;
            f_Desc = mMode.F_Desc;
            f_EditStateId = mMode.F_EditStateId;
            f_EditMan = mMode.F_EditMan;
            f_EditTime = mMode.F_EditTime;

        }

        /// <summary>
        /// The byte parameter bounds f_EditStateId to 0–255 at compile time. Strings and dates are
        /// stored exactly as passed.
        /// </summary>
        public Tb_ServiceApiOfflineCheckDataLicUser(int f_Id, int f_ServiceApiId, string f_LicUser, DateTime f_LicEndDate, string f_Desc, byte f_EditStateId, string f_EditMan, DateTime f_EditTime)
        {
            this.f_Id = f_Id;
            this.f_ServiceApiId = f_ServiceApiId;
            this.f_LicUser = f_LicUser;
            this.f_LicEndDate = f_LicEndDate;
            this.f_Desc = f_Desc;
            this.f_EditStateId = f_EditStateId;
            this.f_EditMan = f_EditMan;
            this.f_EditTime = f_EditTime;
        }

        public Tb_ServiceApiOfflineCheckDataLicUser(DataRow dr)
        {
            f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            f_ServiceApiId = dr.IsNull("F_ServiceApiId") ? 0 : (int)dr["F_ServiceApiId"];
            f_LicUser = dr.IsNull("F_LicUser") ? string.Empty : (string)dr["F_LicUser"];
            // A null end date loads as the moment of construction, so it compares as already
            // reached a moment later, and it cannot be told apart from a stored date.
            f_LicEndDate = dr.IsNull("F_LicEndDate") ? DateTime.Now : (DateTime)dr["F_LicEndDate"];
            f_Desc = dr.IsNull("F_Desc") ? string.Empty : (string)dr["F_Desc"];
            // Convert.ToByte(0) yields byte 0. The non-null branch unboxes, so the column must
            // hold a Byte; an Int16 or Int32 value throws InvalidCastException.
            f_EditStateId = dr.IsNull("F_EditStateId") ? Convert.ToByte(0) : (byte)dr["F_EditStateId"];
            f_EditMan = dr.IsNull("F_EditMan") ? string.Empty : (string)dr["F_EditMan"];
            // F_EditTime also falls back to the current time, so a row with both dates null gets
            // two clock reads that may differ by a tick.
            f_EditTime = dr.IsNull("F_EditTime") ? DateTime.Now : (DateTime)dr["F_EditTime"];

        }

        #region Model
        private int f_Id;
        private int f_ServiceApiId;
        private string f_LicUser = string.Empty;
        private DateTime f_LicEndDate = DateTime.Now;
        private string f_Desc = string.Empty;
        private byte f_EditStateId;
        private string f_EditMan = string.Empty;
        private DateTime f_EditTime = DateTime.Now;
        public int F_Id
        {
            // There is no setter; F_Id comes only from a constructor, and the parameterless one
            // leaves it at 0.
            get { return f_Id; }
        }
        public int F_ServiceApiId
        {
            get { return f_ServiceApiId; }
            set { f_ServiceApiId = value; }
        }
        public string F_LicUser
        {
            get { return f_LicUser; }
            set { f_LicUser = value; }
        }
        public DateTime F_LicEndDate
        {
            get { return f_LicEndDate; }
            set { f_LicEndDate = value; }
        }
        public string F_Desc
        {
            get { return f_Desc; }
            set { f_Desc = value; }
        }
        public byte F_EditStateId
        {
            get { return f_EditStateId; }
            set { f_EditStateId = value; }
        }
        public string F_EditMan
        {
            get { return f_EditMan; }
            set { f_EditMan = value; }
        }
        public DateTime F_EditTime
        {
            get { return f_EditTime; }
            set { f_EditTime = value; }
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
            // The setter stores any byte value; nothing here limits it to the codes named in the
            // summary.
            set { saveListState = value; }
        }
        #endregion 扁平模式事物判断数据库属性

    }
}
