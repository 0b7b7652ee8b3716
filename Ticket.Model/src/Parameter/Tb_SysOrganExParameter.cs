namespace Ticket.Model.Parameter 
{
	/// <summary>
	/// 系统机构基础信息 参数类。
	/// </summary>
	public class Tb_SysOrganExParameter
	{
		/// <summary>
        /// F_Id
		/// </summary>
		public string F_Id_0
		{
			// F_FId is a separate column from F_Id. The suffixes 0 and 1 keep them apart, but the
			// names differ only by the letter F.
			get { return "@F_Id"; }
		}
		/// <summary>
        /// F_FId
		/// </summary>
		public string F_FId_1
		{
			get { return "@F_FId"; }
		}
		/// <summary>
        /// F_UserName
		/// </summary>
		public string F_UserName_2
		{
			get { return "@F_UserName"; }
		}
		/// <summary>
        /// F_TypeId
		/// </summary>
		public string F_TypeId_3
		{
			get { return "@F_TypeId"; }
		}
		/// <summary>
        /// F_TypeChildId
		/// </summary>
		public string F_TypeChildId_4
		{
			get { return "@F_TypeChildId"; }
		}
		/// <summary>
        /// F_Company
		/// </summary>
		public string F_Company_5
		{
			get { return "@F_Company"; }
		}
		/// <summary>
        /// F_CompanyEmail
		/// </summary>
		public string F_CompanyEmail_6
		{
			get { return "@F_CompanyEmail"; }
		}
		/// <summary>
        /// F_CompanyAdd
		/// </summary>
		public string F_CompanyAdd_7
		{
			get { return "@F_CompanyAdd"; }
		}
		/// <summary>
        /// F_CompanyPost
		/// </summary>
		public string F_CompanyPost_8
		{
			get { return "@F_CompanyPost"; }
		}
		/// <summary>
        /// F_CompanySn
		/// </summary>
		public string F_CompanySn_9
		{
			get { return "@F_CompanySn"; }
		}
		/// <summary>
        /// F_ComparyLicAdd
		/// </summary>
		public string F_ComparyLicAdd_10
		{
			// The "Compary" spelling in these names matches the columns and must not be corrected
			// here alone.
			get { return "@F_ComparyLicAdd"; }
		}
		/// <summary>
        /// F_ComparyCreatDate
		/// </summary>
		public string F_ComparyCreatDate_11
		{
			get { return "@F_ComparyCreatDate"; }
		}
		/// <summary>
        /// F_ComparyLicTerm
		/// </summary>
		public string F_ComparyLicTerm_12
		{
			get { return "@F_ComparyLicTerm"; }
		}
		/// <summary>
        /// F_BusinessScope
		/// </summary>
		public string F_BusinessScope_13
		{
			get { return "@F_BusinessScope"; }
		}
		/// <summary>
        /// F_ComparyLicPicId
		/// </summary>
		public string F_ComparyLicPicId_14
		{
			get { return "@F_ComparyLicPicId"; }
		}
		/// <summary>
        /// F_RegisteredCapital
		/// </summary>
		public string F_RegisteredCapital_15
		{
			get { return "@F_RegisteredCapital"; }
		}
		/// <summary>
        /// F_OrganizationCode
		/// </summary>
		public string F_OrganizationCode_16
		{
			get { return "@F_OrganizationCode"; }
		}
		/// <summary>
        /// F_OperatorsCardName
		/// </summary>
		public string F_OperatorsCardName_17
		{
			get { return "@F_OperatorsCardName"; }
		}
		/// <summary>
        /// F_OperatorsCardPicId
		/// </summary>
		public string F_OperatorsCardPicId_18
		{
			get { return "@F_OperatorsCardPicId"; }
		}
		/// <summary>
        /// F_OperatorPosition
		/// </summary>
		public string F_OperatorPosition_19
		{
			get { return "@F_OperatorPosition"; }
		}
		/// <summary>
        /// F_OperatorMobile
		/// </summary>
		public string F_OperatorMobile_20
		{
			get { return "@F_OperatorMobile"; }
		}
		/// <summary>
        /// F_OperatorMobileCheck
		/// </summary>
		public string F_OperatorMobileCheck_21
		{
			get { return "@F_OperatorMobileCheck"; }
		}
		/// <summary>
        /// F_LicOperatorAgreementId
		/// </summary>
		public string F_LicOperatorAgreementId_22
		{
			get { return "@F_LicOperatorAgreementId"; }
		}
		/// <summary>
        /// F_BankTypeId
		/// </summary>
		public string F_BankTypeId_23
		{
			get { return "@F_BankTypeId"; }
		}
		/// <summary>
        /// F_BankDeposit
		/// </summary>
		public string F_BankDeposit_24
		{
			get { return "@F_BankDeposit"; }
		}
		/// <summary>
        /// F_BankAccountName
		/// </summary>
		public string F_BankAccountName_25
		{
			get { return "@F_BankAccountName"; }
		}
		/// <summary>
        /// F_BankAccount
		/// </summary>
		public string F_BankAccount_26
		{
			// The bank account, mobile and licence fields are sent only as parameter values and
			// never joined into the SQL text.
			get { return "@F_BankAccount"; }
		}
		/// <summary>
        /// F_EditStateId
		/// </summary>
		public string F_EditStateId_27
		{
			get { return "@F_EditStateId"; }
		}
		/// <summary>
        /// F_EditTime
		/// </summary>
		public string F_EditTime_28
		{
			// F_EditTime_28 is the last index. Callers that loop over 0 to 28 rely on there being
			// no gaps.
			get { return "@F_EditTime"; }
		}
	}
}
