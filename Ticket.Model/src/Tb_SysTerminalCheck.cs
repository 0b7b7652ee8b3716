/*
 * Holds one check-terminal record: organ id, user name, venue id, name, type byte, label, model,
 * description, a decimal deposit with its source byte, a licence string and end date, an
 * activation flag, install user and date, and a display-mode int. It is built empty, copied
 * through another instance's getters, given explicit values, or loaded from a DataRow whose null
 * columns become 0, 0m, string.Empty, false or DateTime.Now. F_Id has only a getter, so it keeps 0
 * unless a non-default constructor sets it. None of the constructors touch SaveListState.
 */
using System;
using System.Data;

namespace Ticket.Model
{
    /// <summary>
    /// 检票机
    /// </summary>
    [Serializable]
    public  class Tb_SysTerminalCheck
    {
        public Tb_SysTerminalCheck()
        { }

        /// <summary>
        /// Copies each column value. The decimal is a value type and strings are immutable, so
        /// later changes to either instance do not show in the other. SaveListState starts at 0 in
        /// the copy, and a null source throws NullReferenceException.
        /// </summary>
        public Tb_SysTerminalCheck(Tb_SysTerminalCheck mMode)
        {
            f_Id = mMode.F_Id;
            f_OrganId = mMode.F_OrganId;
            f_UserName = mMode.F_UserName;
            f_VenueId = mMode.F_VenueId;
            f_Name = mMode.F_Name;
            f_TypeId = mMode.F_TypeId;
            f_Label = mMode.F_Label;
            f_Model = mMode.F_Model;
            f_Desc = mMode.F_Desc;
            f_Deposit = mMode.F_Deposit;
            f_DepositFromId = mMode.F_DepositFromId;
            f_Lincess = mMode.F_Lincess;
            f_LincessEndDate = mMode.F_LincessEndDate;
            f_IsActivation = mMode.F_IsActivation;
            f_InstalUser = mMode.F_InstalUser;
            f_InstalDate = mMode.F_InstalDate;
            f_DisplayTabMode = mMode.F_DisplayTabMode;
        }

        #region Model
        public Tb_SysTerminalCheck(int f_Id, int f_OrganId, string f_UserName, int f_VenueId, string f_Name, byte f_TypeId, string f_Label, string f_Model, string f_Desc, decimal f_Deposit, byte f_DepositFromId, string f_Lincess, DateTime f_LincessEndDate, bool f_IsActivation, string f_InstalUser, DateTime f_InstalDate, int f_DisplayTabMode)
        {
            this.f_Id = f_Id;
            this.f_OrganId = f_OrganId;
            this.f_UserName = f_UserName;
            this.f_VenueId = f_VenueId;
            this.f_Name = f_Name;
            this.f_TypeId = f_TypeId;
            this.f_Label = f_Label;
            this.f_Model = f_Model;
            this.f_Desc = f_Desc;
            this.f_Deposit = f_Deposit;
            this.f_DepositFromId = f_DepositFromId;
            this.f_Lincess = f_Lincess;
            this.f_LincessEndDate = f_LincessEndDate;
            this.f_IsActivation = f_IsActivation;
            this.f_InstalUser = f_InstalUser;
            this.f_InstalDate = f_InstalDate;
            this.f_DisplayTabMode = f_DisplayTabMode;
        }

        /// <summary>
        /// Each IsNull check comes before its unboxing cast, because casting DBNull.Value would
        /// throw. Non-null values must already be the exact type, e.g. F_Deposit must arrive as
        /// decimal and F_TypeId as byte, or InvalidCastException is thrown.
        /// </summary>
        public Tb_SysTerminalCheck(DataRow dr)
        {
            //id
            f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            f_OrganId = dr.IsNull("F_OrganId") ? 0 : (int)dr["F_OrganId"];
            f_UserName = dr.IsNull("F_UserName") ? string.Empty : (string)dr["F_UserName"];
            f_VenueId = dr.IsNull("F_VenueId") ? 0 : (int)dr["F_VenueId"];
            f_Name = dr.IsNull("F_Name") ? string.Empty : (string)dr["F_Name"];
            f_TypeId = dr.IsNull("F_TypeId") ? Convert.ToByte(0) : (byte)dr["F_TypeId"];
            f_Label = dr.IsNull("F_Label") ? string.Empty : (string)dr["F_Label"];
            f_Model = dr.IsNull("F_Model") ? string.Empty : (string)dr["F_Model"];
            f_Desc = dr.IsNull("F_Desc") ? string.Empty : (string)dr["F_Desc"];
            // A null deposit loads as 0m, which reads the same as a stored deposit of zero.
            f_Deposit = dr.IsNull("F_Deposit") ? 0m : (decimal)dr["F_Deposit"];
            f_DepositFromId = dr.IsNull("F_DepositFromId") ? Convert.ToByte(0) : (byte)dr["F_DepositFromId"];
            f_Lincess = dr.IsNull("F_Lincess") ? string.Empty : (string)dr["F_Lincess"];
            f_LincessEndDate = dr.IsNull("F_LincessEndDate") ? DateTime.Now : (DateTime)dr["F_LincessEndDate"];
            f_IsActivation = dr.IsNull("F_IsActivation") ? false : (bool)dr["F_IsActivation"];
            f_InstalUser = dr.IsNull("F_InstalUser") ? string.Empty : (string)dr["F_InstalUser"];
            f_InstalDate = dr.IsNull("F_InstalDate") ? DateTime.Now : (DateTime)dr["F_InstalDate"];
            // A null display mode loads as 0, the first mode listed in the property's summary.
            f_DisplayTabMode = dr.IsNull("F_DisplayTabMode") ? 0 : (int)dr["F_DisplayTabMode"];
        }

        int f_Id;
        int f_OrganId;
        string f_UserName = String.Empty;
        int f_VenueId;
        string f_Name = String.Empty;
        byte f_TypeId;
        string f_Label = String.Empty;
        string f_Model = String.Empty;
        string f_Desc = String.Empty;
        decimal f_Deposit;
        byte f_DepositFromId;
        string f_Lincess = String.Empty;
        /// <summary>
        /// These date initializers only remain for the default constructor; the other constructors
        /// overwrite them.
        /// </summary>
        DateTime f_LincessEndDate = DateTime.Now;
        bool f_IsActivation;
        string f_InstalUser = String.Empty;
        DateTime f_InstalDate = DateTime.Now;
        int f_DisplayTabMode;
        public int F_Id
        {
            get { return f_Id; }
        }
        public int F_OrganId
        {
            set { f_OrganId = value; }
            get { return f_OrganId; }
        }
        public string F_UserName
        {
            set { f_UserName = value; }
            get { return f_UserName; }
        }
        public int F_VenueId
        {
            set { f_VenueId = value; }
            get { return f_VenueId; }
        }
        public string F_Name
        {
            set { f_Name = value; }
            get { return f_Name; }
        }
        public byte F_TypeId
        {
            set { f_TypeId = value; }
            get { return f_TypeId; }
        }
        public string F_Label
        {
            set { f_Label = value; }
            get { return f_Label; }
        }
        public string F_Model
        {
            set { f_Model = value; }
            get { return f_Model; }
        }
        public string F_Desc
        {
            set { f_Desc = value; }
            get { return f_Desc; }
        }
        public decimal F_Deposit
        {
            set { f_Deposit = value; }
            get { return f_Deposit; }
        }
        public byte F_DepositFromId
        {
            set { f_DepositFromId = value; }
            get { return f_DepositFromId; }
        }
        public string F_Lincess
        {
            set { f_Lincess = value; }
            get { return f_Lincess; }
        }
        public DateTime F_LincessEndDate
        {
            set { f_LincessEndDate = value; }
            get { return f_LincessEndDate; }
        }
        /// <summary>
        /// 是否激活本检票机
        /// </summary>
        public bool F_IsActivation
        {
            set { f_IsActivation = value; }
            get { return f_IsActivation; }
        }
        public string F_InstalUser
        {
            set { f_InstalUser = value; }
            get { return f_InstalUser; }
        }
        public DateTime F_InstalDate
        {
            set { f_InstalDate = value; }
            get { return f_InstalDate; }
        }
        /// <summary>
        /// 【检票机】检票机做小桌卡的显示模式 0正常 1二维码全屏
        /// </summary>
        public int F_DisplayTabMode
        {
            set { f_DisplayTabMode = value; }
            get { return f_DisplayTabMode; }
        }
        /// <summary>
        /// SaveListState is neither loaded nor copied by any constructor; it is 0 until a caller
        /// sets it.
        /// </summary>
        private byte saveListState = 0;
        public byte SaveListState
        {
            set { saveListState = value; }
            get { return saveListState; }
        }
        #endregion Model
    }
}
