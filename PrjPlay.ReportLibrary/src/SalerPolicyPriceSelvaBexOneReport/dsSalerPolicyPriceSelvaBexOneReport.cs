// Typed DataSet of the SalerPolicyPriceSelvaBexOneReport report: the tables and columns its code and bindings read,
// filled by the host before BindingData().
namespace PrjPlay.ReportLibrary.SalerPolicyPriceSelvaBexOneReport
{
    using System;
    using System.Data;

    /// <summary>
    /// Holds the schema for the SelvaBexOne policy price report. It has a narrow Tb_Order, an item
    /// table that carries its own price and policy name, wide price and policy tables, and a typed
    /// UserInfo table in place of UserPrjPlay. No keys or relations are declared.
    /// </summary>
    public class dsSalerPolicyPriceSelvaBexOneReport : DataSet
    {
        /// <summary>
        /// Holds the instance the constructor adds as Tables["UserInfo"].
        /// </summary>
        private UserInfoDataTable tableUserInfo;

        public dsSalerPolicyPriceSelvaBexOneReport()
        {
            this.DataSetName = "dsSalerPolicyPriceSelvaBexOneReport";
            // Has only four columns and no F_PrjPlayId or F_TotalMoney, so order rows cannot be
            // tied to a play through this table alone.
            DataTable table = new DataTable("Tb_Order");
            table.Columns.Add("F_SaleUser", typeof(string));
            table.Columns.Add("F_SubsidyMoney", typeof(decimal));
            table.Columns.Add("F_UseAdvance", typeof(decimal));
            table.Columns.Add("F_VoucherMoney", typeof(decimal));
            this.Tables.Add(table);
            table = new DataTable("Tb_OrderItem");
            table.Columns.Add("F_Count", typeof(int));
            table.Columns.Add("F_NetPrice", typeof(decimal));
            // Item rows hold F_Price and F_SalePolicyName directly, so both can be read without a
            // lookup in Tb_PrjPlayPrice or Tb_PrjPlaySalePolicy.
            table.Columns.Add("F_Price", typeof(decimal));
            table.Columns.Add("F_PriceId", typeof(int));
            table.Columns.Add("F_PrjPlayId", typeof(int));
            table.Columns.Add("F_SalePolicyId", typeof(int));
            table.Columns.Add("F_SalePolicyName", typeof(string));
            table.Columns.Add("F_SaleTypeId", typeof(byte));
            table.Columns.Add("F_SaleUser", typeof(string));
            this.Tables.Add(table);
            // This Tb_PrjPlay also carries F_PerformDate, F_PrjName and F_VenueId, columns the
            // sibling schemas keep in UserPrjPlay; this DataSet has no UserPrjPlay.
            table = new DataTable("Tb_PrjPlay");
            table.Columns.Add("F_Id", typeof(int));
            table.Columns.Add("F_IsNoSeat", typeof(bool));
            table.Columns.Add("F_PerformDate", typeof(DateTime));
            table.Columns.Add("F_PrjId", typeof(int));
            table.Columns.Add("F_PrjName", typeof(string));
            table.Columns.Add("F_VenueId", typeof(int));
            this.Tables.Add(table);
            // A wide table whose columns are not in name order. Ordinals follow the Add calls, so
            // F_Id is column 0, F_Price column 6 and F_IsOrderCheck column 29.
            table = new DataTable("Tb_PrjPlayPrice");
            table.Columns.Add("F_Id", typeof(int));
            table.Columns.Add("F_PrjPlayId", typeof(int));
            table.Columns.Add("F_PriceGradeId", typeof(byte));
            // F_PurchasePrice, F_AgentPrice, F_RetailPrice and F_Price are four separate decimal
            // columns, each nullable on its own.
            table.Columns.Add("F_PurchasePrice", typeof(decimal));
            table.Columns.Add("F_AgentPrice", typeof(decimal));
            table.Columns.Add("F_RetailPrice", typeof(decimal));
            table.Columns.Add("F_Price", typeof(decimal));
            table.Columns.Add("F_VipMark", typeof(string));
            table.Columns.Add("F_Desc", typeof(string));
            table.Columns.Add("F_EditStateId", typeof(byte));
            table.Columns.Add("F_EditMan", typeof(string));
            table.Columns.Add("F_EditTime", typeof(DateTime));
            table.Columns.Add("F_FeeInfo", typeof(string));
            table.Columns.Add("F_FeeInclude", typeof(string));
            table.Columns.Add("F_FeeExclude", typeof(string));
            table.Columns.Add("F_FaceDesc1", typeof(string));
            table.Columns.Add("F_FaceDesc2", typeof(string));
            table.Columns.Add("F_FaceDesc3", typeof(string));
            table.Columns.Add("F_FaceDesc4", typeof(string));
            table.Columns.Add("F_CheckAllowCount", typeof(int));
            table.Columns.Add("F_CheckSingleEquipmentCount", typeof(int));
            table.Columns.Add("F_Name", typeof(string));
            table.Columns.Add("F_PrjPlayFaceCodeId", typeof(int));
            table.Columns.Add("F_OrderId", typeof(int));
            table.Columns.Add("F_DefaultLicUser", typeof(string));
            table.Columns.Add("F_OtherSystemApiUser", typeof(string));
            table.Columns.Add("F_OtherProjectCode", typeof(string));
            table.Columns.Add("F_PayApiId", typeof(int));
            table.Columns.Add("F_PrinterID", typeof(int));
            // An int column rather than bool, so a value such as 2 is stored as given.
            table.Columns.Add("F_IsOrderCheck", typeof(int));
            this.Tables.Add(table);
            // Has 45 columns in Add order, from F_Id at 0 to F_PayApiId at 44. It shares F_Id,
            // F_Name, F_CodeId, F_PrjPlayId and F_SaleTypeId with the policy tables of the sibling
            // schemas.
            table = new DataTable("Tb_PrjPlaySalePolicy");
            table.Columns.Add("F_Id", typeof(int));
            table.Columns.Add("F_Name", typeof(String));
            table.Columns.Add("F_CodeId", typeof(int));
            table.Columns.Add("F_PrjPlayId", typeof(int));
            table.Columns.Add("F_Count", typeof(int));
            table.Columns.Add("F_StartDate", typeof(DateTime));
            table.Columns.Add("F_EndDate", typeof(DateTime));
            table.Columns.Add("F_FaceMark", typeof(String));
            table.Columns.Add("F_IsMix", typeof(bool));
            table.Columns.Add("F_PrintMarkId", typeof(byte));
            table.Columns.Add("F_Discount", typeof(decimal));
            table.Columns.Add("F_FreeCount", typeof(int));
            table.Columns.Add("F_SaleTypeId", typeof(byte));
            table.Columns.Add("F_StateId", typeof(byte));
            table.Columns.Add("F_EditStateId", typeof(byte));
            table.Columns.Add("F_EditUser", typeof(String));
            table.Columns.Add("F_EditDate", typeof(DateTime));
            table.Columns.Add("F_PrjPlayFaceId", typeof(int));
            table.Columns.Add("F_IsUnionTicket", typeof(bool));
            table.Columns.Add("F_IsSplitPrintUnionTicket", typeof(bool));
            table.Columns.Add("F_IsOrderCountLimit", typeof(bool));
            // No constraint keeps F_OrderMinCount at or below F_OrderMaxCount.
            table.Columns.Add("F_OrderMinCount", typeof(int));
            table.Columns.Add("F_OrderMaxCount", typeof(int));
            table.Columns.Add("F_OldId", typeof(int));
            table.Columns.Add("F_OrderId", typeof(int));
            table.Columns.Add("F_NameEx", typeof(String));
            table.Columns.Add("F_PrintTypeId", typeof(byte));
            table.Columns.Add("F_PrintRFIDTypeId", typeof(byte));
            // The sale window is kept as separate hour and minute ints, so a start of 9:30 is
            // stored as 9 and 30; nothing limits them to 0 to 23 and 0 to 59.
            table.Columns.Add("F_SaleStartHH", typeof(int));
            table.Columns.Add("F_SaleStartMM", typeof(int));
            table.Columns.Add("F_SaleEndHH", typeof(int));
            table.Columns.Add("F_SaleEndMM", typeof(int));
            // One bool per weekday, starting with Sunday; each is nullable.
            table.Columns.Add("F_IsEffectiveSun", typeof(bool));
            table.Columns.Add("F_IsEffectiveMon", typeof(bool));
            table.Columns.Add("F_IsEffectiveTues", typeof(bool));
            table.Columns.Add("F_IsEffectiveWed", typeof(bool));
            table.Columns.Add("F_IsEffectiveThur", typeof(bool));
            table.Columns.Add("F_IsEffectiveFri", typeof(bool));
            table.Columns.Add("F_IsEffectiveSat", typeof(bool));
            // Stored as String, not DateTime, so no date parsing or checking happens when a value
            // is assigned.
            table.Columns.Add("F_InvalidDate", typeof(String));
            table.Columns.Add("F_ValidDate", typeof(String));
            // A separate column from F_Discount; neither is derived from the other here.
            table.Columns.Add("F_SaleDiscount", typeof(decimal));
            table.Columns.Add("F_OtherCode", typeof(String));
            table.Columns.Add("F_CustomizationId", typeof(int));
            table.Columns.Add("F_PayApiId", typeof(int));
            this.Tables.Add(table);
            // The last table added, so it sits at Tables[5].
            this.tableUserInfo = new UserInfoDataTable();
            this.Tables.Add(this.tableUserInfo);
        }

        public UserInfoDataTable UserInfo
        {
            get { return this.tableUserInfo; }
        }

        /// <summary>
        /// Holds three string columns and no play column. Rows enumerate as UserInfoRow through
        /// NewRowFromBuilder.
        /// </summary>
        public class UserInfoDataTable : TypedTableBase<UserInfoRow>
        {
            public UserInfoDataTable()
            {
                this.TableName = "UserInfo";
                this.Columns.Add("F_CName", typeof(string));
                this.Columns.Add("F_OrganName", typeof(string));
                this.Columns.Add("F_UserName", typeof(string));
            }

            /// <summary>
            /// The only column accessor; it looks the column up by name on each call.
            /// </summary>
            public DataColumn F_UserNameColumn
            {
                get { return this.Columns["F_UserName"]; }
            }

            /// <summary>
            /// Makes NewRow produce UserInfoRow, which the TypedTableBase cast relies on.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new UserInfoRow(builder);
            }

            /// <summary>
            /// Sets the runtime element type of arrays returned by Select.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(UserInfoRow);
            }
        }

        /// <summary>
        /// Has no per-column properties; read values by name and check for DBNull.
        /// </summary>
        public class UserInfoRow : DataRow
        {
            /// <summary>
            /// Internal, so code outside this assembly creates rows through NewRow.
            /// </summary>
            internal UserInfoRow(DataRowBuilder builder) : base(builder)
            {
            }
        }
    }
}
