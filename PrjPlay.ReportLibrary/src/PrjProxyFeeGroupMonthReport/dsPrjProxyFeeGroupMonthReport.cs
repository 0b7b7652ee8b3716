// Typed DataSet of the PrjProxyFeeGroupMonthReport report: the tables and columns its code and bindings read,
// filled by the host before BindingData().
namespace PrjPlay.ReportLibrary.PrjProxyFeeGroupMonthReport
{
    using System;
    using System.Data;

    /// <summary>
    /// Builds the same tables as the group-day report, but adds ProxyFee second instead of last.
    /// Code that finds tables by name works on both sets, while code that uses positions does not.
    /// No keys, relations or constraints exist, so all matching between orders, splits and policies
    /// happens in the reading code.
    /// </summary>
    public class dsPrjProxyFeeGroupMonthReport : DataSet
    {
        /// <summary>
        /// Added first, so it is Tables[0].
        /// </summary>
        private OrganPrjPlayDataTable tableOrganPrjPlay;
        /// <summary>
        /// Added right after OrganPrjPlay, so it is Tables[1] here but Tables[10] in the two day
        /// sets. Look tables up by name when code is shared between them.
        /// </summary>
        private ProxyFeeDataTable tableProxyFee;

        public dsPrjProxyFeeGroupMonthReport()
        {
            this.DataSetName = "dsPrjProxyFeeGroupMonthReport";
            this.tableOrganPrjPlay = new OrganPrjPlayDataTable();
            this.Tables.Add(this.tableOrganPrjPlay);
            this.tableProxyFee = new ProxyFeeDataTable();
            this.Tables.Add(this.tableProxyFee);
            // From here the untyped tables start at Tables[2], one position later than in the day
            // sets, where ProxyFee comes last.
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
            table = new DataTable("Tb_PrjPlay");
            table.Columns.Add("F_Id", typeof(int));
            table.Columns.Add("F_IsNoSeat", typeof(bool));
            this.Tables.Add(table);
            table = new DataTable("Tb_PrjPlayPrice");
            // Carries F_Name and F_OrderId rather than F_Desc, matching the day sets but not the
            // month or total sets.
            table.Columns.Add("F_Name", typeof(string));
            table.Columns.Add("F_OrderId", typeof(int));
            table.Columns.Add("F_Price", typeof(decimal));
            table.Columns.Add("F_PriceGradeId", typeof(byte));
            table.Columns.Add("F_PrjPlayId", typeof(int));
            this.Tables.Add(table);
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
            table = new DataTable("Tb_PrjPlaySalePolicyItem");
            table.Columns.Add("F_CodeId", typeof(int));
            table.Columns.Add("F_PriceGradeId", typeof(byte));
            table.Columns.Add("F_PrjPlayId", typeof(int));
            table.Columns.Add("F_TotalMoney", typeof(decimal));
            this.Tables.Add(table);
            table = new DataTable("Tb_PrjPlaySalePolicyLic");
            table.Columns.Add("F_Id", typeof(int));
            table.Columns.Add("F_PriceIdList", typeof(string));
            table.Columns.Add("F_PrjPlayId", typeof(int));
            table.Columns.Add("F_PrjPlaySalePolicyId", typeof(int));
            this.Tables.Add(table);
            // Includes F_PrjPlaySalePolicyId like the group-day copy, so a split row can be linked
            // to a policy without going through the detail table.
            table = new DataTable("Tb_SalePolicySplit");
            table.Columns.Add("F_Name", typeof(string));
            table.Columns.Add("F_OrderId", typeof(int));
            table.Columns.Add("F_PrjPlayId", typeof(int));
            table.Columns.Add("F_PrjPlaySalePolicyId", typeof(int));
            this.Tables.Add(table);
            table = new DataTable("Tb_SalePolicySplitDetail");
            table.Columns.Add("F_OrderId", typeof(int));
            // Decimal amounts keep exact fractional sums. Both start as DBNull, and adding them up
            // requires skipping or defaulting unset fields.
            table.Columns.Add("F_PaidIn", typeof(decimal));
            table.Columns.Add("F_Payable", typeof(decimal));
            // int here versus byte in Tb_PrjPlayPrice and Tb_PrjPlaySalePolicyItem. Equal numbers
            // in differently typed boxes are not equal under object.Equals, so convert before
            // comparing.
            table.Columns.Add("F_PriceGradeId", typeof(int));
            table.Columns.Add("F_PrjPlayId", typeof(int));
            table.Columns.Add("F_PrjPlaySalePolicyId", typeof(int));
            table.Columns.Add("F_SplitId", typeof(int));
            this.Tables.Add(table);
        }

        public OrganPrjPlayDataTable OrganPrjPlay
        {
            get { return this.tableOrganPrjPlay; }
        }

        public ProxyFeeDataTable ProxyFee
        {
            get { return this.tableProxyFee; }
        }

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

        /// <summary>
        /// Result table with typed properties. Ids are long although the untyped tables store them
        /// as int, and the column widens int values when they are assigned.
        /// </summary>
        public class ProxyFeeDataTable : TypedTableBase<ProxyFeeRow>
        {
            public ProxyFeeDataTable()
            {
                this.TableName = "ProxyFee";
                this.Columns.Add("F_PrjPlayId", typeof(long));
                this.Columns.Add("F_PrjPlaySalePolicyId", typeof(long));
                // Stored as text, so grouping or sorting by month compares strings; only a
                // consistent zero-padded format keeps that order chronological.
                this.Columns.Add("F_SaleDate", typeof(string));
                this.Columns.Add("F_OrderId", typeof(int));
                this.Columns.Add("F_PaidIn", typeof(decimal));
                this.Columns.Add("F_Payable", typeof(decimal));
                // The table never calculates F_Proxy, because no Expression is set; it holds only
                // the value the filler assigns.
                this.Columns.Add("F_Proxy", typeof(decimal));
            }

            /// <summary>
            /// Creates a detached row with every field DBNull. It must be passed to Rows.Add to
            /// become part of the table, and the cast holds because NewRowFromBuilder returns a
            /// ProxyFeeRow.
            /// </summary>
            public ProxyFeeRow NewProxyFeeRow()
            {
                return (ProxyFeeRow)this.NewRow();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ProxyFeeRow(builder);
            }

            protected override Type GetRowType()
            {
                // Must match the class built by NewRowFromBuilder, since DataTable relies on it
                // when it needs the row type.
                return typeof(ProxyFeeRow);
            }
        }

        /// <summary>
        /// All properties cast the stored object directly. Reading any field before it is assigned
        /// throws InvalidCastException on DBNull, so a row must be fully filled before the report
        /// reads it.
        /// </summary>
        public class ProxyFeeRow : DataRow
        {
            internal ProxyFeeRow(DataRowBuilder builder) : base(builder)
            {
            }

            public long F_PrjPlayId
            {
                // The unboxing cast works because the long column converts whatever numeric value
                // was assigned into a long on set.
                get { return (long)this["F_PrjPlayId"]; }
                set { this["F_PrjPlayId"] = value; }
            }

            public long F_PrjPlaySalePolicyId
            {
                get { return (long)this["F_PrjPlaySalePolicyId"]; }
                set { this["F_PrjPlaySalePolicyId"] = value; }
            }

            public string F_SaleDate
            {
                get { return (string)this["F_SaleDate"]; }
                set { this["F_SaleDate"] = value; }
            }

            public int F_OrderId
            {
                get { return (int)this["F_OrderId"]; }
                set { this["F_OrderId"] = value; }
            }

            public decimal F_PaidIn
            {
                // Reads back the assigned decimal unchanged; the table applies no rounding.
                get { return (decimal)this["F_PaidIn"]; }
                set { this["F_PaidIn"] = value; }
            }

            public decimal F_Payable
            {
                get { return (decimal)this["F_Payable"]; }
                set { this["F_Payable"] = value; }
            }

            public decimal F_Proxy
            {
                get { return (decimal)this["F_Proxy"]; }
                set { this["F_Proxy"] = value; }
            }
        }
    }
}
