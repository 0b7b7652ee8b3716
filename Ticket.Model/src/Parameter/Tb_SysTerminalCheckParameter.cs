namespace Ticket.Model.Parameter 
{
	/// <summary>
	/// 渠道设备检测表 参数类。
	/// </summary>
	public class Tb_SysTerminalCheckParameter
	{
		/// <summary>
        /// F_Id
		/// </summary>
		public string F_Id_0
		{
			// The suffix gives the position of each parameter, from 0 to 16. Add any new column at
			// the end so the existing indices do not move.
			get { return "@F_Id"; }
		}
		/// <summary>
        /// F_OrganId
		/// </summary>
		public string F_OrganId_1
		{
			get { return "@F_OrganId"; }
		}
		/// <summary>
        /// F_UserName
		/// </summary>
		public string F_UserName_2
		{
			get { return "@F_UserName"; }
		}
		/// <summary>
        /// F_VenueId
		/// </summary>
		public string F_VenueId_3
		{
			get { return "@F_VenueId"; }
		}
		/// <summary>
        /// F_Name
		/// </summary>
		public string F_Name_4
		{
			get { return "@F_Name"; }
		}
		/// <summary>
        /// F_TypeId
		/// </summary>
		public string F_TypeId_5
		{
			get { return "@F_TypeId"; }
		}
		/// <summary>
        /// F_Label
		/// </summary>
		public string F_Label_6
		{
			get { return "@F_Label"; }
		}
		/// <summary>
        /// F_Model
		/// </summary>
		public string F_Model_7
		{
			get { return "@F_Model"; }
		}
		/// <summary>
        /// F_Desc
		/// </summary>
		public string F_Desc_8
		{
			get { return "@F_Desc"; }
		}
		/// <summary>
        /// F_Deposit
		/// </summary>
		public string F_Deposit_9
		{
			get { return "@F_Deposit"; }
		}
		/// <summary>
        /// F_DepositFromId
		/// </summary>
		public string F_DepositFromId_10
		{
			get { return "@F_DepositFromId"; }
		}
		/// <summary>
        /// F_Lincess
		/// </summary>
		public string F_Lincess_11
		{
			// "Lincess" is spelled as in the column name; the parameter must match that spelling,
			// or the query does not bind the value.
			get { return "@F_Lincess"; }
		}
		/// <summary>
        /// F_LincessEndDate
		/// </summary>
		public string F_LincessEndDate_12
		{
			get { return "@F_LincessEndDate"; }
		}
		/// <summary>
        /// F_IsActivation
		/// </summary>
		public string F_IsActivation_13
		{
			get { return "@F_IsActivation"; }
		}
		/// <summary>
        /// F_InstalUser
		/// </summary>
		public string F_InstalUser_14
		{
			get { return "@F_InstalUser"; }
		}
		/// <summary>
        /// F_InstalDate
		/// </summary>
		public string F_InstalDate_15
		{
			get { return "@F_InstalDate"; }
		}
		/// <summary>
        /// F_DisplayTabMode
		/// </summary>
		public string F_DisplayTabMode_16
		{
			get { return "@F_DisplayTabMode"; }
		}
	}
}
