// Typed DataSet of the PrjMonthReport, PrjMonthReportV4 reports: the tables and columns its code and bindings read,
// filled by the host before BindingData().
namespace PrjPlay.ReportLibrary.PrjMonthReport
{
    using System;
    using System.Data;

    /// <summary>
    /// Schema for the monthly report: the typed OrganPrjPlay table plus six plain DataTables keyed
    /// by name, none joined by a DataRelation, so any match between orders, items, prices and sale
    /// policies is made by comparing id columns in code.
    /// </summary>
    public class dsPrjMonthReport : DataSet
    {
        /// <summary>
        /// Built once in the constructor; OrganPrjPlay returns this same instance.
        /// </summary>
        private OrganPrjPlayDataTable tableOrganPrjPlay;

        public dsPrjMonthReport()
        {
            this.DataSetName = "dsPrjMonthReport";
            this.tableOrganPrjPlay = new OrganPrjPlayDataTable();
            this.Tables.Add(this.tableOrganPrjPlay);
            // Tb_Order and Tb_OrderItem both repeat F_SaleDate, F_SalePolicyId, F_SaleTypeId and
            // F_SourcePercentage, so item rows can be filtered by sale date or policy without
            // looking up their order.
            DataTable table = new DataTable("Tb_Order");
            table.Columns.Add("F_AmountMoney", typeof(decimal));
            table.Columns.Add("F_PrjPlayId", typeof(int));
            table.Columns.Add("F_SaleDate", typeof(DateTime));
            table.Columns.Add("F_SalePolicyId", typeof(int));
            table.Columns.Add("F_SaleTypeId", typeof(byte));
            table.Columns.Add("F_SourcePercentage", typeof(decimal));
            table.Columns.Add("F_TotalCount", typeof(int));
            table.Columns.Add("F_TotalMoney", typeof(decimal));
            this.Tables.Add(table);
            table = new DataTable("Tb_OrderItem");
            table.Columns.Add("F_Count", typeof(int));
            table.Columns.Add("F_NetPrice", typeof(decimal));
            table.Columns.Add("F_PriceId", typeof(int));
            table.Columns.Add("F_PrjPlayId", typeof(int));
            table.Columns.Add("F_SaleDate", typeof(DateTime));
            table.Columns.Add("F_SalePolicyId", typeof(int));
            table.Columns.Add("F_SaleTypeId", typeof(byte));
            table.Columns.Add("F_SourcePercentage", typeof(decimal));
            this.Tables.Add(table);
            // Holds F_IsNoSeat per play, keyed by F_Id; OrganPrjPlay has no F_IsNoSeat column, so
            // in this DataSet the seat flag is available only here, matched through F_Id.
            table = new DataTable("Tb_PrjPlay");
            table.Columns.Add("F_Id", typeof(int));
            table.Columns.Add("F_IsNoSeat", typeof(bool));
            this.Tables.Add(table);
            table = new DataTable("Tb_PrjPlayPrice");
            table.Columns.Add("F_Desc", typeof(string));
            table.Columns.Add("F_Price", typeof(decimal));
            table.Columns.Add("F_PriceGradeId", typeof(byte));
            table.Columns.Add("F_PrjPlayId", typeof(int));
            this.Tables.Add(table);
            // F_SaleTypeId and F_StateId are byte columns, so values must lie in 0 to 255; F_Name
            // uses typeof(String), which is the same type as string.
            table = new DataTable("Tb_PrjPlaySalePolicy");
            table.Columns.Add("F_CodeId", typeof(int));
            table.Columns.Add("F_Count", typeof(int));
            table.Columns.Add("F_Discount", typeof(decimal));
            table.Columns.Add("F_FreeCount", typeof(int));
            table.Columns.Add("F_IsMix", typeof(bool));
            table.Columns.Add("F_Name", typeof(String));
            table.Columns.Add("F_PrjPlayId", typeof(int));
            table.Columns.Add("F_SaleTypeId", typeof(byte));
            table.Columns.Add("F_StateId", typeof(byte));
            this.Tables.Add(table);
            // Present here but not in dsPrjMonthReportV4; it holds an F_TotalMoney per F_CodeId,
            // F_PriceGradeId and F_PrjPlayId, linked to Tb_PrjPlaySalePolicy only through equal
            // F_CodeId and F_PrjPlayId values.
            table = new DataTable("Tb_PrjPlaySalePolicyItem");
            table.Columns.Add("F_CodeId", typeof(int));
            table.Columns.Add("F_PriceGradeId", typeof(byte));
            table.Columns.Add("F_PrjPlayId", typeof(int));
            table.Columns.Add("F_TotalMoney", typeof(decimal));
            this.Tables.Add(table);
        }

        public OrganPrjPlayDataTable OrganPrjPlay
        {
            get { return this.tableOrganPrjPlay; }
        }

        /// <summary>
        /// Differs from the PrjPlay tables of the ticket reports in having no F_IsNoSeat column and
        /// therefore no accessor for it.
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
                this.Columns.Add("F_VenueIdName", typeof(string));
            }

            public DataColumn F_PrjPlayIdColumn
            {
                get { return this.Columns["F_PrjPlayId"]; }
            }

            /// <summary>
            /// Lets NewRow produce OrganPrjPlayRow so the typed enumeration can cast every row.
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

        public class OrganPrjPlayRow : DataRow
        {
            internal OrganPrjPlayRow(DataRowBuilder builder) : base(builder)
            {
            }
        }
    }
}
