// Typed DataSet of the SalerPolicyPriceSelvaBexOneReport report: the tables and columns its code and bindings read,
// filled by the host before BindingData().
namespace PrjPlay.ReportLibrary.SalerPolicyPriceSelvaBexOneReport
{
    using System;
    using System.Data;

    public class dsSalerPolicyPriceSelvaBexOneReport : DataSet
    {
        private UserInfoDataTable tableUserInfo;

        public dsSalerPolicyPriceSelvaBexOneReport()
        {
            this.DataSetName = "dsSalerPolicyPriceSelvaBexOneReport";
            DataTable table = new DataTable("Tb_Order");
            table.Columns.Add("F_SaleUser", typeof(string));
            table.Columns.Add("F_SubsidyMoney", typeof(decimal));
            table.Columns.Add("F_UseAdvance", typeof(decimal));
            table.Columns.Add("F_VoucherMoney", typeof(decimal));
            this.Tables.Add(table);
            table = new DataTable("Tb_OrderItem");
            table.Columns.Add("F_Count", typeof(int));
            table.Columns.Add("F_NetPrice", typeof(decimal));
            table.Columns.Add("F_Price", typeof(decimal));
            table.Columns.Add("F_PriceId", typeof(int));
            table.Columns.Add("F_PrjPlayId", typeof(int));
            table.Columns.Add("F_SalePolicyId", typeof(int));
            table.Columns.Add("F_SalePolicyName", typeof(string));
            table.Columns.Add("F_SaleTypeId", typeof(byte));
            table.Columns.Add("F_SaleUser", typeof(string));
            this.Tables.Add(table);
            table = new DataTable("Tb_PrjPlay");
            table.Columns.Add("F_Id", typeof(int));
            table.Columns.Add("F_IsNoSeat", typeof(bool));
            table.Columns.Add("F_PerformDate", typeof(DateTime));
            table.Columns.Add("F_PrjId", typeof(int));
            table.Columns.Add("F_PrjName", typeof(string));
            table.Columns.Add("F_VenueId", typeof(int));
            this.Tables.Add(table);
            table = new DataTable("Tb_PrjPlayPrice");
            this.Tables.Add(table);
            table = new DataTable("Tb_PrjPlaySalePolicy");
            this.Tables.Add(table);
            this.tableUserInfo = new UserInfoDataTable();
            this.Tables.Add(this.tableUserInfo);
        }

        public UserInfoDataTable UserInfo
        {
            get { return this.tableUserInfo; }
        }

        public class UserInfoDataTable : TypedTableBase<UserInfoRow>
        {
            public UserInfoDataTable()
            {
                this.TableName = "UserInfo";
                this.Columns.Add("F_CName", typeof(string));
                this.Columns.Add("F_OrganName", typeof(string));
                this.Columns.Add("F_UserName", typeof(string));
            }

            public DataColumn F_UserNameColumn
            {
                get { return this.Columns["F_UserName"]; }
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new UserInfoRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(UserInfoRow);
            }
        }

        public class UserInfoRow : DataRow
        {
            internal UserInfoRow(DataRowBuilder builder) : base(builder)
            {
            }
        }
    }
}
