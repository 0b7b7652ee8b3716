/*
 * Holds one record keyed by organ id and user name, with two strings of organ ids and user names,
 * a type byte and edit-audit fields. Like the other entities here, it is built empty, copied from
 * another instance, given explicit values, or read from a DataRow with nulls replaced by defaults.
 * F_Id has only a getter, so it is 0 unless the copying, explicit or DataRow constructor set it. A
 * second namespace holds three parameter-name classes for other tables. They keep no state, and
 * each getter returns the same '@'-prefixed string every time.
 */
using System;
using System.Data;

namespace Ticket.Model
{
    [Serializable]
    public class Tb_SysMonitorUserLic
    {
        public Tb_SysMonitorUserLic()
        { }

        /// <summary>
        /// Reads each value through the source's getters. SaveListState is left at 0 rather than
        /// copied, and a null source throws NullReferenceException.
        /// </summary>
        public Tb_SysMonitorUserLic(Tb_SysMonitorUserLic mMode)
        {

            f_Id = mMode.F_Id;
            f_OrganId = mMode.F_OrganId;
            f_UserName = mMode.F_UserName;
            f_LicOrganIds = mMode.F_LicOrganIds;
            f_LicUserNames = mMode.F_LicUserNames;
            f_LicTypeId = mMode.F_LicTypeId;
            f_EditStateId = mMode.F_EditStateId;
            f_EditMan = mMode.F_EditMan;
            f_EditTime = mMode.F_EditTime;
        }

        #region Model
        public Tb_SysMonitorUserLic(int f_Id, int f_OrganId, string f_UserName, string f_LicOrganIds, string f_LicUserNames, byte f_LicTypeId, byte f_EditStateId, string f_EditMan, DateTime f_EditTime)
        {
            this.f_Id = f_Id;
            this.f_OrganId = f_OrganId;
            this.f_UserName = f_UserName;
            this.f_LicOrganIds = f_LicOrganIds;
            this.f_LicUserNames = f_LicUserNames;
            this.f_LicTypeId = f_LicTypeId;
            this.f_EditStateId = f_EditStateId;
            this.f_EditMan = f_EditMan;
            this.f_EditTime = f_EditTime;
        }

        /// <summary>
        /// The unboxing casts need the exact CLR type: F_LicTypeId and F_EditStateId must arrive as
        /// byte, so a column stored as a wider integer throws InvalidCastException. A null string
        /// column becomes string.Empty, not null.
        /// </summary>
        public Tb_SysMonitorUserLic(DataRow dr)
        {
            //id
            f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            f_OrganId = dr.IsNull("F_OrganId") ? 0 : (int)dr["F_OrganId"];
            f_UserName = dr.IsNull("F_UserName") ? string.Empty : (string)dr["F_UserName"];
            // F_LicOrganIds and F_LicUserNames are kept as whole strings. Nothing here splits or
            // checks them, so any list format is up to the code that reads them.
            f_LicOrganIds = dr.IsNull("F_LicOrganIds") ? string.Empty : (string)dr["F_LicOrganIds"];
            f_LicUserNames = dr.IsNull("F_LicUserNames") ? string.Empty : (string)dr["F_LicUserNames"];
            f_LicTypeId = dr.IsNull("F_LicTypeId") ? Convert.ToByte(0) : (byte)dr["F_LicTypeId"];
            f_EditStateId = dr.IsNull("F_EditStateId") ? Convert.ToByte(0) : (byte)dr["F_EditStateId"];
            f_EditMan = dr.IsNull("F_EditMan") ? string.Empty : (string)dr["F_EditMan"];
            // A null edit time is replaced by the time of loading, so a row with no edit time
            // reports when it was read.
            f_EditTime = dr.IsNull("F_EditTime") ? DateTime.Now : (DateTime)dr["F_EditTime"];
        }

        int f_Id;
        int f_OrganId;
        string f_UserName = String.Empty;
        string f_LicOrganIds = String.Empty;
        string f_LicUserNames = String.Empty;
        byte f_LicTypeId;
        byte f_EditStateId;
        string f_EditMan = String.Empty;
        DateTime f_EditTime = DateTime.Now;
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
        public string F_LicOrganIds
        {
            set { f_LicOrganIds = value; }
            get { return f_LicOrganIds; }
        }
        public string F_LicUserNames
        {
            set { f_LicUserNames = value; }
            get { return f_LicUserNames; }
        }
        public byte F_LicTypeId
        {
            set { f_LicTypeId = value; }
            get { return f_LicTypeId; }
        }
        public byte F_EditStateId
        {
            set { f_EditStateId = value; }
            get { return f_EditStateId; }
        }
        public string F_EditMan
        {
            set { f_EditMan = value; }
            get { return f_EditMan; }
        }
        public DateTime F_EditTime
        {
            set { f_EditTime = value; }
            get { return f_EditTime; }
        }
        /// <summary>
        /// No constructor reads or copies SaveListState, so it holds 0 until a caller sets it.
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

namespace Ticket.Model.Parameter
{
	/// <summary>
    /// Tb_SysPlacardReadLog参数
    /// </summary>
    public class Tb_SysPlacardReadLogParameter
    {
		/// <summary>
		/// Each property name ends in an index that follows the column order, from F_Id_0 to
		/// F_ReadTime_4. The returned string is the column name with '@' put in front.
		/// </summary>
		public string F_Id_0 { get { return "@F_Id"; } }
		public string F_SysPlacardId_1 { get { return "@F_SysPlacardId"; } }
		public string F_SysUserName_2 { get { return "@F_SysUserName"; } }
		public string F_IP_3 { get { return "@F_IP"; } }
		public string F_ReadTime_4 { get { return "@F_ReadTime"; } }
	}
	 /// <summary>
    /// Tb_SysOrganExpessFace参数
    /// </summary>
    public class Tb_SysOrganExpessFaceParameter
    {
		public string F_Id_0 { get { return "@F_Id"; } }
		public string F_Name_1 { get { return "@F_Name"; } }
		public string F_OrganId_2 { get { return "@F_OrganId"; } }
		public string F_BlackGroundPic_3 { get { return "@F_BlackGroundPic"; } }
		public string F_Height_4 { get { return "@F_Height"; } }
		public string F_Width_5 { get { return "@F_Width"; } }
		public string F_DrawObjects_6 { get { return "@F_DrawObjects"; } }
		public string F_IsDefault_7 { get { return "@F_IsDefault"; } }
		public string F_EditStateId_8 { get { return "@F_EditStateId"; } }
		public string F_EditMan_9 { get { return "@F_EditMan"; } }
		public string F_EditTime_10 { get { return "@F_EditTime"; } }
	}
	 /// <summary>
    /// Tb_DepositLog参数
    /// </summary>
    public class Tb_DepositLogParameter
    {
		public string F_Id_0 { get { return "@F_Id"; } }
		public string F_OrganId_1 { get { return "@F_OrganId"; } }
		public string F_DepositType_2 { get { return "@F_DepositType"; } }
		public string F_Status_3 { get { return "@F_Status"; } }
		public string F_OldMoney_4 { get { return "@F_OldMoney"; } }
		public string F_NowMoney_5 { get { return "@F_NowMoney"; } }
		public string F_ChangeMoney_6 { get { return "@F_ChangeMoney"; } }
		public string F_OrderNum_7 { get { return "@F_OrderNum"; } }
		public string F_OrderId_8 { get { return "@F_OrderId"; } }
		public string F_PrjPlayId_9 { get { return "@F_PrjPlayId"; } }
		public string F_Description_10 { get { return "@F_Description"; } }
		public string F_CreateUser_11 { get { return "@F_CreateUser"; } }
		public string F_CreateDate_12 { get { return "@F_CreateDate"; } }
	}
}
