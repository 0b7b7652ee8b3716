/*
 * Holds one row of user-alive data in memory, with identity, organisation, terminal, enter and out
 * counts, and the last heartbeat's time, network, location, app version and battery. An instance
 * can be built from defaults, copied from another instance, filled from explicit values, or loaded
 * from a DataRow. When loading from a DataRow, a null column becomes 0, empty text or the current
 * time. Every public property is a plain get and set over its private field, with no validation.
 * SaveListState is an extra marker that sits beside the data and is never read from or written to
 * a row.
 */
using System;
using System.Data;

namespace UniversalCheckTicket.Model
{
    /// <summary>
    /// Model层的Tb_CheckUserAlive
    /// </summary>
    [Serializable]
    public class Tb_CheckUserAlive
    {
        private int f_Id;
        private int f_UserID;
        /// <summary>
        /// String fields start as String.Empty rather than null, so a default-constructed instance
        /// gives empty text and not null references.
        /// </summary>
        private string f_UserName = System.String.Empty;
        private string f_CName = System.String.Empty;
        private int f_OrganId;
        private string f_OrganName = System.String.Empty;
        private string f_GroupName = System.String.Empty;
        private string f_TerminalNumber = System.String.Empty;
        /// <summary>
        /// DateTime fields take DateTime.Now when the object is created. An unset time therefore
        /// reads as the construction moment, not DateTime.MinValue, and it differs between
        /// instances made at different moments.
        /// </summary>
        private DateTime f_CreateTime = DateTime.Now;
        private int f_EnterCount;
        private int f_OutCount;
        private DateTime f_LastAliveServerTime = DateTime.Now;
        private DateTime f_LastAliveClientTime = DateTime.Now;
        private string f_LastAliveIP = System.String.Empty;
        private string f_LastAliveMac = System.String.Empty;
        private string f_LastLongitude = System.String.Empty;
        private string f_LastLatitude = System.String.Empty;
        private string f_LastWifi = System.String.Empty;
        private string f_LastWifiFull = System.String.Empty;
        private string f_LastAppVer = System.String.Empty;
        private int f_LastPrjPlayId;
        private DateTime f_LastDbVersion = DateTime.Now;
        private string f_IMEI = System.String.Empty;
        /// <summary>
        /// A double that defaults to 0 and, unlike the date fields, has no sentinel value of its
        /// own.
        /// </summary>
        private double f_Battery;

        #region 操作列表的变量
        /// <summary>
        /// 以下变量用于一次性的操作保存Save用的二次开发，请根据自己需求进行修改与扩展
        /// 保存列表状态0：未保存，1：已经保存，2：表示计划删除
        /// </summary>
        private byte saveListState = 0;
        #endregion

        /// <summary>
        /// Leaves every field at its initializer: 0 for numbers, empty text for strings, the
        /// current time for dates, and 0 for SaveListState.
        /// </summary>
        public Tb_CheckUserAlive()
        {
        }

        /// <summary>
        /// Copies values through mModel's public getters, so a null mModel throws
        /// NullReferenceException on the first access. Strings and DateTime values are immutable,
        /// so the two instances share nothing that can change. SaveListState is not carried over,
        /// so the copy starts at 0.
        /// </summary>
        public Tb_CheckUserAlive(Tb_CheckUserAlive mModel)
        {
            this.f_Id = mModel.F_Id;
            this.f_UserID = mModel.F_UserID;
            this.f_UserName = mModel.F_UserName;
            this.f_CName = mModel.F_CName;
            this.f_OrganId = mModel.F_OrganId;
            this.f_OrganName = mModel.F_OrganName;
            this.f_GroupName = mModel.F_GroupName;
            this.f_TerminalNumber = mModel.F_TerminalNumber;
            this.f_CreateTime = mModel.F_CreateTime;
            this.f_EnterCount = mModel.F_EnterCount;
            this.f_OutCount = mModel.F_OutCount;
            this.f_LastAliveServerTime = mModel.F_LastAliveServerTime;
            this.f_LastAliveClientTime = mModel.F_LastAliveClientTime;
            this.f_LastAliveIP = mModel.F_LastAliveIP;
            this.f_LastAliveMac = mModel.F_LastAliveMac;
            this.f_LastLongitude = mModel.F_LastLongitude;
            this.f_LastLatitude = mModel.F_LastLatitude;
            this.f_LastWifi = mModel.F_LastWifi;
            this.f_LastAppVer = mModel.F_LastAppVer;
            this.f_LastPrjPlayId = mModel.F_LastPrjPlayId;
            this.f_LastDbVersion = mModel.F_LastDbVersion;
            this.f_IMEI = mModel.F_IMEI;
            this.f_Battery = mModel.F_Battery;
        }

        /// <summary>
        /// Stores each argument as given, with no checks. A null string argument is kept as null
        /// and replaces the empty-string default.
        /// </summary>
        public Tb_CheckUserAlive(int f_Id, int f_UserID, string f_UserName, string f_CName, int f_OrganId, string f_OrganName, string f_GroupName, string f_TerminalNumber, DateTime f_CreateTime, int f_EnterCount, int f_OutCount, DateTime f_LastAliveServerTime, DateTime f_LastAliveClientTime, string f_LastAliveIP, string f_LastAliveMac, string f_LastLongitude, string f_LastLatitude, string f_LastWifi, string f_LastAppVer, int f_LastPrjPlayId, DateTime f_LastDbVersion, string f_IMEI, double f_Battery)
        {
            this.f_Id = f_Id;
            this.f_UserID = f_UserID;
            this.f_UserName = f_UserName;
            this.f_CName = f_CName;
            this.f_OrganId = f_OrganId;
            this.f_OrganName = f_OrganName;
            this.f_GroupName = f_GroupName;
            this.f_TerminalNumber = f_TerminalNumber;
            this.f_CreateTime = f_CreateTime;
            this.f_EnterCount = f_EnterCount;
            this.f_OutCount = f_OutCount;
            this.f_LastAliveServerTime = f_LastAliveServerTime;
            this.f_LastAliveClientTime = f_LastAliveClientTime;
            this.f_LastAliveIP = f_LastAliveIP;
            this.f_LastAliveMac = f_LastAliveMac;
            this.f_LastLongitude = f_LastLongitude;
            this.f_LastLatitude = f_LastLatitude;
            this.f_LastWifi = f_LastWifi;
            this.f_LastAppVer = f_LastAppVer;
            this.f_LastPrjPlayId = f_LastPrjPlayId;
            this.f_LastDbVersion = f_LastDbVersion;
            this.f_IMEI = f_IMEI;
            this.f_Battery = f_Battery;
        }

        /// <summary>
        /// Reads each column by name. DataRow.IsNull throws ArgumentException if the row's table
        /// has no column of that name. Non-null values are cast directly rather than converted, so
        /// the stored types must match exactly: int, string, DateTime and double. For example, a
        /// long in F_Id or a decimal in F_Battery throws InvalidCastException.
        /// </summary>
        public Tb_CheckUserAlive(DataRow dr)
        {
            // A null F_Id loads as 0, the same value a default-constructed instance has, so a
            // loaded row with a null id can't be told apart from an unsaved object by this field.
            this.f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            this.f_UserID = dr.IsNull("F_UserID") ? 0 : (int)dr["F_UserID"];
            this.f_UserName = dr.IsNull("F_UserName") ? System.String.Empty : (string)dr["F_UserName"];
            this.f_CName = dr.IsNull("F_CName") ? System.String.Empty : (string)dr["F_CName"];
            this.f_OrganId = dr.IsNull("F_OrganId") ? 0 : (int)dr["F_OrganId"];
            this.f_OrganName = dr.IsNull("F_OrganName") ? System.String.Empty : (string)dr["F_OrganName"];
            this.f_GroupName = dr.IsNull("F_GroupName") ? System.String.Empty : (string)dr["F_GroupName"];
            this.f_TerminalNumber = dr.IsNull("F_TerminalNumber") ? System.String.Empty : (string)dr["F_TerminalNumber"];
            // A null creation time becomes the moment of loading, not a stored value. Loading the
            // same row twice can therefore give two different times.
            this.f_CreateTime = dr.IsNull("F_CreateTime") ? DateTime.Now : (DateTime)dr["F_CreateTime"];
            this.f_EnterCount = dr.IsNull("F_EnterCount") ? 0 : (int)dr["F_EnterCount"];
            this.f_OutCount = dr.IsNull("F_OutCount") ? 0 : (int)dr["F_OutCount"];
            // The server and client heartbeat times fall back independently. One can hold a stored
            // value while the other is the load time, so comparing them is only meaningful when
            // both columns are non-null.
            this.f_LastAliveServerTime = dr.IsNull("F_LastAliveServerTime") ? DateTime.Now : (DateTime)dr["F_LastAliveServerTime"];
            this.f_LastAliveClientTime = dr.IsNull("F_LastAliveClientTime") ? DateTime.Now : (DateTime)dr["F_LastAliveClientTime"];
            this.f_LastAliveIP = dr.IsNull("F_LastAliveIP") ? System.String.Empty : (string)dr["F_LastAliveIP"];
            this.f_LastAliveMac = dr.IsNull("F_LastAliveMac") ? System.String.Empty : (string)dr["F_LastAliveMac"];
            this.f_LastLongitude = dr.IsNull("F_LastLongitude") ? System.String.Empty : (string)dr["F_LastLongitude"];
            this.f_LastLatitude = dr.IsNull("F_LastLatitude") ? System.String.Empty : (string)dr["F_LastLatitude"];
            this.f_LastWifi = dr.IsNull("F_LastWifi") ? System.String.Empty : (string)dr["F_LastWifi"];
            this.f_LastAppVer = dr.IsNull("F_LastAppVer") ? System.String.Empty : (string)dr["F_LastAppVer"];
            // A null last play id becomes 0, the same as a default-constructed instance.
            this.f_LastPrjPlayId = dr.IsNull("F_LastPrjPlayId") ? 0 : (int)dr["F_LastPrjPlayId"];
            this.f_LastDbVersion = dr.IsNull("F_LastDbVersion") ? DateTime.Now : (DateTime)dr["F_LastDbVersion"];
            this.f_IMEI = dr.IsNull("F_IMEI") ? System.String.Empty : (string)dr["F_IMEI"];
            // The (double) cast unboxes the value. A float or decimal stored in this column throws
            // rather than widening, and a null value gives 0d.
            this.f_Battery = dr.IsNull("F_Battery") ? 0d : (double)dr["F_Battery"];
        }
        public int F_Id
        {
            get { return f_Id; }
            set { f_Id = value; }
        }

        public int F_UserID
        {
            get { return f_UserID; }
            set { f_UserID = value; }
        }
        public string F_UserName
        {
            get { return f_UserName; }
            set { f_UserName = value; }
        }
        public string F_CName
        {
            get { return f_CName; }
            set { f_CName = value; }
        }

        public int F_OrganId
        {
            get { return f_OrganId; }
            set { f_OrganId = value; }
        }
        public string F_OrganName
        {
            get { return f_OrganName; }
            set { f_OrganName = value; }
        }
        public string F_GroupName
        {
            get { return f_GroupName; }
            set { f_GroupName = value; }
        }
        public string F_TerminalNumber
        {
            get { return f_TerminalNumber; }
            set { f_TerminalNumber = value; }
        }
        public DateTime F_CreateTime
        {
            get { return f_CreateTime; }
            set { f_CreateTime = value; }
        }

        public int F_EnterCount
        {
            get { return f_EnterCount; }
            set { f_EnterCount = value; }
        }

        public int F_OutCount
        {
            get { return f_OutCount; }
            set { f_OutCount = value; }
        }

        public DateTime F_LastAliveServerTime
        {
            get { return f_LastAliveServerTime; }
            set { f_LastAliveServerTime = value; }
        }
        public DateTime F_LastAliveClientTime
        {
            get { return f_LastAliveClientTime; }
            set { f_LastAliveClientTime = value; }
        }
        public string F_LastAliveIP
        {
            get { return f_LastAliveIP; }
            set { f_LastAliveIP = value; }
        }
        public string F_LastAliveMac
        {
            get { return f_LastAliveMac; }
            set { f_LastAliveMac = value; }
        }
        public string F_LastLongitude
        {
            get { return f_LastLongitude; }
            set { f_LastLongitude = value; }
        }
        public string F_LastLatitude
        {
            get { return f_LastLatitude; }
            set { f_LastLatitude = value; }
        }
        public string F_LastWifi
        {
            get { return f_LastWifi; }
            set { f_LastWifi = value; }
        }
        public string F_LastAppVer
        {
            get { return f_LastAppVer; }
            set { f_LastAppVer = value; }
        }
        public int F_LastPrjPlayId
        {
            get { return f_LastPrjPlayId; }
            set { f_LastPrjPlayId = value; }
        }
        public DateTime F_LastDbVersion
        {
            get { return f_LastDbVersion; }
            set { f_LastDbVersion = value; }
        }

        /// <summary>
        /// Plain text, passed through without any format check.
        /// </summary>
        public string F_IMEI
        {
            get { return f_IMEI; }
            set { f_IMEI = value; }
        }

        /// <summary>
        /// No range is enforced. Whatever value a caller or a row supplies is kept as it is.
        /// </summary>
        public double F_Battery
        {
            get { return f_Battery; }
            set { f_Battery = value; }
        }
        public string F_LastWifiFull
        {
            get { return f_LastWifiFull; }
            set { f_LastWifiFull = value; }
        }
        /// <summary>
        /// Nothing in this class changes this marker except its setter. It is not loaded from a
        /// DataRow or taken from the copy source, so every constructor leaves it at 0 until a
        /// caller sets it.
        /// </summary>
        public byte SaveListState
        {
            get { return saveListState; }
            set { saveListState = value; }
        }
    }

}
