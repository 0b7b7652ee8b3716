// Typed DataSet of the SourceOrganReport report: the tables and columns its code and bindings read,
// filled by the host before BindingData().
namespace PrjPlay.ReportLibrary.SourceOrganReport
{
    using System;
    using System.Data;

    /// <summary>
    /// OrganPrjPlay is added first as Tables[0]. Tb_Order, Tb_OrderItem, Tb_PrjPlay,
    /// Tb_PrjPlayPrice and Tb_PrjPlaySalePolicy follow at indexes 1 to 5.
    /// </summary>
    public class dsSourceOrganReport : DataSet
    {
        private OrganPrjPlayDataTable tableOrganPrjPlay;

        public dsSourceOrganReport()
        {
            this.DataSetName = "dsSourceOrganReport";
            this.tableOrganPrjPlay = new OrganPrjPlayDataTable();
            this.Tables.Add(this.tableOrganPrjPlay);
            // Tb_Order and Tb_OrderItem both carry F_SaleTypeId, F_SourceOrganId and
            // F_SourcePercentage with the same types. Boxed values from either table therefore
            // compare equal for the same number.
            DataTable table = new DataTable("Tb_Order");
            table.Columns.Add("F_AmountMoney", typeof(decimal));
            table.Columns.Add("F_PrjPlayId", typeof(int));
            table.Columns.Add("F_SalePolicyId", typeof(int));
            table.Columns.Add("F_SaleTypeId", typeof(byte));
            table.Columns.Add("F_SourceOrganId", typeof(int));
            // F_SourcePercentage is decimal with no range set here, so whatever scale the loader
            // stores is kept as given.
            table.Columns.Add("F_SourcePercentage", typeof(decimal));
            table.Columns.Add("F_TotalCount", typeof(int));
            table.Columns.Add("F_TotalMoney", typeof(decimal));
            this.Tables.Add(table);
            table = new DataTable("Tb_OrderItem");
            table.Columns.Add("F_Count", typeof(int));
            table.Columns.Add("F_NetPrice", typeof(decimal));
            table.Columns.Add("F_PriceId", typeof(int));
            table.Columns.Add("F_PrjPlayId", typeof(int));
            table.Columns.Add("F_SalePolicyId", typeof(int));
            table.Columns.Add("F_SaleTypeId", typeof(byte));
            table.Columns.Add("F_SourceOrganId", typeof(int));
            table.Columns.Add("F_SourcePercentage", typeof(decimal));
            this.Tables.Add(table);
            table = new DataTable("Tb_PrjPlay");
            table.Columns.Add("F_Id", typeof(int));
            table.Columns.Add("F_IsNoSeat", typeof(bool));
            this.Tables.Add(table);
            // Unlike the print total report's Tb_PrjPlayPrice, this table also has F_Name and
            // F_OrderId.
            table = new DataTable("Tb_PrjPlayPrice");
            table.Columns.Add("F_Desc", typeof(string));
            table.Columns.Add("F_Name", typeof(string));
            table.Columns.Add("F_OrderId", typeof(int));
            table.Columns.Add("F_Price", typeof(decimal));
            table.Columns.Add("F_PriceGradeId", typeof(byte));
            table.Columns.Add("F_PrjPlayId", typeof(int));
            this.Tables.Add(table);
            // This table has only four columns. Policy columns such as F_Count or F_Discount from
            // the print total report's set are absent, so reading them by name throws.
            table = new DataTable("Tb_PrjPlaySalePolicy");
            table.Columns.Add("F_CodeId", typeof(int));
            table.Columns.Add("F_Name", typeof(String));
            table.Columns.Add("F_PrjPlayId", typeof(int));
            table.Columns.Add("F_SaleTypeId", typeof(byte));
            this.Tables.Add(table);
        }

        /// <summary>
        /// Read-only; the field behind it is set once in the constructor.
        /// </summary>
        public OrganPrjPlayDataTable OrganPrjPlay
        {
            get { return this.tableOrganPrjPlay; }
        }

        /// <summary>
        /// Has the play columns of the other OrganPrjPlay tables plus F_SaleOrganId and
        /// F_SaleOrganName. F_SaleOrganId is int like Tb_Order's F_SourceOrganId, but nothing here
        /// ties the two together.
        /// </summary>
        public class OrganPrjPlayDataTable : TypedTableBase<OrganPrjPlayRow>
        {
            public OrganPrjPlayDataTable()
            {
                this.TableName = "OrganPrjPlay";
                this.Columns.Add("F_PerformDate", typeof(DateTime));
                this.Columns.Add("F_PrjIdName", typeof(string));
                this.Columns.Add("F_PrjName", typeof(string));
                this.Columns.Add("F_PrjPlayId", typeof(int));
                this.Columns.Add("F_SaleOrganId", typeof(int));
                this.Columns.Add("F_SaleOrganName", typeof(string));
                this.Columns.Add("F_VenueIdName", typeof(string));
            }

            public DataColumn F_PrjPlayIdColumn
            {
                get { return this.Columns["F_PrjPlayId"]; }
            }

            /// <summary>
            /// Exposes F_SaleOrganId alongside F_PrjPlayId; it is looked up by name on each call
            /// and is null if absent.
            /// </summary>
            public DataColumn F_SaleOrganIdColumn
            {
                get { return this.Columns["F_SaleOrganId"]; }
            }

            /// <summary>
            /// Builds every row of the table as an OrganPrjPlayRow, which must agree with
            /// GetRowType below.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new OrganPrjPlayRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(OrganPrjPlayRow);
            }
        }

        /// <summary>
        /// Has no typed properties; columns are read through the indexer, which returns DBNull for
        /// unset values.
        /// </summary>
        public class OrganPrjPlayRow : DataRow
        {
            internal OrganPrjPlayRow(DataRowBuilder builder) : base(builder)
            {
            }
        }
    }
}
