/*
 * Returns the parameter names for the Tb_Project columns as read-only properties, from the key at
 * ordinal 0 to the last column at ordinal 41. Each getter returns a fixed string: the column name
 * prefixed with @. The class has no fields, so the names cannot change at run time. Code that
 * builds commands can take the strings from here rather than typing them again.
 */
using System.Data.SqlClient;

namespace PrjPlay.Model.Parameter
{
	 	//Tb_Project
		public class Tb_ProjectParameter
		{
            
			public string F_Id_0 { get { return "@F_Id"; } }
			public string F_Name_1 { get { return "@F_Name"; } }
			public string F_NameEn_2 { get { return "@F_NameEn"; } }
			public string F_StartPerformDate_3 { get { return "@F_StartPerformDate"; } }
			public string F_EndPerformDate_4 { get { return "@F_EndPerformDate"; } }
			public string F_PlayCount_5 { get { return "@F_PlayCount"; } }
			public string F_Url_6 { get { return "@F_Url"; } }
			public string F_Desc_7 { get { return "@F_Desc"; } }
			public string F_OrganId_8 { get { return "@F_OrganId"; } }
			public string F_AuthorId_9 { get { return "@F_AuthorId"; } }
			public string F_EditStateId_10 { get { return "@F_EditStateId"; } }
			public string F_EditMan_11 { get { return "@F_EditMan"; } }
			public string F_EditTime_12 { get { return "@F_EditTime"; } }
			/// <summary>
			/// The four parameters that begin with F_Other, at ordinals 13 to 16, sit together
			/// after the edit fields. Each still resolves only to its own column name.
			/// </summary>
			public string F_IsOtherSystem_13 { get { return "@F_IsOtherSystem"; } }
			public string F_OtherSystemCode_14 { get { return "@F_OtherSystemCode"; } }
			public string F_OtherApiUser_15 { get { return "@F_OtherApiUser"; } }
			public string F_OtherProjectCode_16 { get { return "@F_OtherProjectCode"; } }
			public string F_ParentTypeId_17 { get { return "@F_ParentTypeId"; } }
			public string F_ChildTypeId_18 { get { return "@F_ChildTypeId"; } }
			public string F_VenueId_19 { get { return "@F_VenueId"; } }
			public string F_SaleValidity_20 { get { return "@F_SaleValidity"; } }
			/// <summary>
			/// The client group runs from ordinal 21 to ordinal 28. Like every other property here,
			/// each one returns plain text, and the value to bind must be supplied elsewhere.
			/// </summary>
			public string F_ClientOrganId_21 { get { return "@F_ClientOrganId"; } }
			public string F_ClientOrganName_22 { get { return "@F_ClientOrganName"; } }
			public string F_ClientOrganAdd_23 { get { return "@F_ClientOrganAdd"; } }
			public string F_ClientId_24 { get { return "@F_ClientId"; } }
			public string F_ClientName_25 { get { return "@F_ClientName"; } }
			public string F_ClientMobile_26 { get { return "@F_ClientMobile"; } }
			public string F_ClientEmail_27 { get { return "@F_ClientEmail"; } }
			public string F_ClientFromTypeId_28 { get { return "@F_ClientFromTypeId"; } }
			public string F_ExpectedSigningDate_29 { get { return "@F_ExpectedSigningDate"; } }
			public string F_ExpectedRevenue_30 { get { return "@F_ExpectedRevenue"; } }
			public string F_ExpectedRevenueCurrencyId_31 { get { return "@F_ExpectedRevenueCurrencyId"; } }
			public string F_ExpectedPeoplesCount_32 { get { return "@F_ExpectedPeoplesCount"; } }
			public string F_EconomicGrowth_33 { get { return "@F_EconomicGrowth"; } }
			public string F_EconomicGrowthCurrencyId_34 { get { return "@F_EconomicGrowthCurrencyId"; } }
			public string F_SaleUserName_35 { get { return "@F_SaleUserName"; } }
			public string F_SalerName_36 { get { return "@F_SalerName"; } }
			public string F_SaleOrganId_37 { get { return "@F_SaleOrganId"; } }
			public string F_SaleDesc_38 { get { return "@F_SaleDesc"; } }
			/// <summary>
			/// The three public fields are the last ordinals, 39 to 41. A new column would
			/// therefore take suffix 42.
			/// </summary>
			public string F_PublicStateId_39 { get { return "@F_PublicStateId"; } }
			public string F_PublicTime_40 { get { return "@F_PublicTime"; } }
			public string F_PublicCount_41 { get { return "@F_PublicCount"; } }
		}

}
