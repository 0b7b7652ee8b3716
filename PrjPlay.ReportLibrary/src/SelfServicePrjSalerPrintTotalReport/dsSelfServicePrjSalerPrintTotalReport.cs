// Typed DataSet of the SelfServicePrjSalerPrintTotalReport report: the tables and columns its code and bindings read,
// filled by the host before BindingData().
namespace PrjPlay.ReportLibrary.SelfServicePrjSalerPrintTotalReport
{
    using System;
    using System.Data;

    /// <summary>
    /// Holds one typed table, OrganPrjPlay, and four plain tables built column by column in the
    /// constructor. Only OrganPrjPlay has a property; the others are reached by name through
    /// Tables, for example Tables["Tb_OrderItem"].
    /// </summary>
    public class dsSelfServicePrjSalerPrintTotalReport : DataSet
    {
        /// <summary>
        /// This is the same instance the constructor adds to Tables, so this field and
        /// Tables["OrganPrjPlay"] return one object.
        /// </summary>
        private OrganPrjPlayDataTable tableOrganPrjPlay;

        public dsSelfServicePrjSalerPrintTotalReport()
        {
            // DataSetName becomes the root element name when the set is written or read as XML.
            this.DataSetName = "dsSelfServicePrjSalerPrintTotalReport";
            this.tableOrganPrjPlay = new OrganPrjPlayDataTable();
            // Tables are indexed in the order they are added, so OrganPrjPlay is Tables[0] and
            // Tb_PrjPlaySalePolicy ends up as Tables[4].
            this.Tables.Add(this.tableOrganPrjPlay);
            // The plain tables have no primary key and no DataRelation. F_PrjPlayId recurs in each
            // of them, but nothing here checks that its values match across tables.
            DataTable table = new DataTable("Tb_OrderItem");
            table.Columns.Add("F_Count", typeof(int));
            table.Columns.Add("F_PriceId", typeof(int));
            table.Columns.Add("F_PrintUser", typeof(string));
            table.Columns.Add("F_PrjPlayId", typeof(int));
            table.Columns.Add("F_SalePolicyId", typeof(int));
            this.Tables.Add(table);
            table = new DataTable("Tb_PrjPlay");
            table.Columns.Add("F_Id", typeof(int));
            table.Columns.Add("F_IsNoSeat", typeof(bool));
            this.Tables.Add(table);
            table = new DataTable("Tb_PrjPlayPrice");
            table.Columns.Add("F_Desc", typeof(string));
            table.Columns.Add("F_Price", typeof(decimal));
            // A byte column holds 0 to 255, and setting a value outside that range through the row
            // indexer throws.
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
        }

        public OrganPrjPlayDataTable OrganPrjPlay
        {
            get { return this.tableOrganPrjPlay; }
        }

        /// <summary>
        /// Deriving from TypedTableBase lets the table be enumerated as OrganPrjPlayRow, for
        /// example in LINQ queries, without casting each DataRow.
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

            /// <summary>
            /// Looks the column up by name on each call and returns null if the column has been
            /// removed or renamed.
            /// </summary>
            public DataColumn F_PrjPlayIdColumn
            {
                get { return this.Columns["F_PrjPlayId"]; }
            }

            /// <summary>
            /// Rows created by NewRow, Load or Merge are built here, so every row of this table is
            /// an OrganPrjPlayRow. The typed enumeration casts to that type and relies on it.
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
            /// <summary>
            /// The constructor is internal, so code outside this assembly gets rows from the
            /// table's NewRow instead of constructing them.
            /// </summary>
            internal OrganPrjPlayRow(DataRowBuilder builder) : base(builder)
            {
            }

            /// <summary>
            /// A new row starts with DBNull in every column, and this cast throws
            /// InvalidCastException on DBNull, so set or check the column before reading it.
            /// </summary>
            public DateTime F_PerformDate
            {
                get { return (DateTime)this["F_PerformDate"]; }
                set { this["F_PerformDate"] = value; }
            }

            public string F_PrjIdName
            {
                get { return (string)this["F_PrjIdName"]; }
                // The indexer converts the assigned value to the column's type and throws if it
                // cannot.
                set { this["F_PrjIdName"] = value; }
            }

            public string F_PrjName
            {
                get { return (string)this["F_PrjName"]; }
                set { this["F_PrjName"] = value; }
            }

            /// <summary>
            /// The same DBNull rule applies here: a row with no id throws instead of returning 0.
            /// </summary>
            public int F_PrjPlayId
            {
                get { return (int)this["F_PrjPlayId"]; }
                set { this["F_PrjPlayId"] = value; }
            }

            public string F_VenueIdName
            {
                get { return (string)this["F_VenueIdName"]; }
                set { this["F_VenueIdName"] = value; }
            }
        }
    }
}
