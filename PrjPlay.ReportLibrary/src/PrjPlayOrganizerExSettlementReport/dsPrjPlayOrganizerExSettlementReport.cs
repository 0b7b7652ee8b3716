// Typed DataSet of the PrjPlayOrganizerExSettlementReport report: the tables and columns its code and bindings read,
// filled by the host before BindingData().
namespace PrjPlay.ReportLibrary.PrjPlayOrganizerExSettlementReport
{
    using System;
    using System.Data;

    /// <summary>
    /// Derives from DataSet and creates all of its tables and columns in the constructor, so every
    /// table and column exists and can be bound even before any rows are loaded.
    /// </summary>
    public class dsPrjPlayOrganizerExSettlementReport : DataSet
    {
        /// <summary>
        /// Backing field for the PrjPlay property; the same instance is added to Tables, so rows
        /// reached through the property or through Tables["PrjPlay"] are the same rows.
        /// </summary>
        private PrjPlayDataTable tablePrjPlay;

        public dsPrjPlayOrganizerExSettlementReport()
        {
            this.DataSetName = "dsPrjPlayOrganizerExSettlementReport";
            // The typed table is added first, so it is Tables[0]; the plain tables follow at
            // indexes 1 to 4 in the order they are added.
            this.tablePrjPlay = new PrjPlayDataTable();
            this.Tables.Add(this.tablePrjPlay);
            // The plain tables have no typed accessors and are reached by name, for example
            // Tables["Tb_OrderItem"]; their column types fix what a fill must supply, so
            // F_SaleTypeId, a byte, cannot hold a value such as 300.
            DataTable table = new DataTable("Tb_OrderItem");
            table.Columns.Add("F_Count", typeof(int));
            table.Columns.Add("F_NetPrice", typeof(decimal));
            table.Columns.Add("F_PriceId", typeof(int));
            table.Columns.Add("F_PrjPlayId", typeof(int));
            table.Columns.Add("F_SaleMoney", typeof(decimal));
            table.Columns.Add("F_SaleOrganId", typeof(int));
            table.Columns.Add("F_SalePolicyId", typeof(int));
            table.Columns.Add("F_SaleTypeId", typeof(byte));
            this.Tables.Add(table);
            // The variable is reused only as a reference; each table is added to Tables before it
            // is reassigned, so no table is lost.
            table = new DataTable("Tb_PrjPlay");
            table.Columns.Add("F_Id", typeof(int));
            table.Columns.Add("F_IsNoSeat", typeof(bool));
            this.Tables.Add(table);
            table = new DataTable("Tb_PrjPlayPrice");
            table.Columns.Add("F_Id", typeof(int));
            table.Columns.Add("F_OrderId", typeof(int));
            table.Columns.Add("F_Price", typeof(decimal));
            table.Columns.Add("F_PriceGradeId", typeof(byte));
            table.Columns.Add("F_PrjPlayId", typeof(int));
            this.Tables.Add(table);
            table = new DataTable("Tb_PrjPlaySalePolicy");
            table.Columns.Add("F_CodeId", typeof(int));
            // typeof(String) is the same type as typeof(string) used elsewhere.
            table.Columns.Add("F_Name", typeof(String));
            table.Columns.Add("F_PrjPlayId", typeof(int));
            table.Columns.Add("F_SaleTypeId", typeof(byte));
            this.Tables.Add(table);
        }

        /// <summary>
        /// Read-only, so the typed table cannot be swapped out after construction.
        /// </summary>
        public PrjPlayDataTable PrjPlay
        {
            get { return this.tablePrjPlay; }
        }

        /// <summary>
        /// Deriving from TypedTableBase&lt;PrjPlayRow&gt; lets the table be enumerated directly as
        /// PrjPlayRow objects, for example in LINQ queries.
        /// </summary>
        public class PrjPlayDataTable : TypedTableBase<PrjPlayRow>
        {
            public PrjPlayDataTable()
            {
                this.TableName = "PrjPlay";
                // No column is given a key, a default or a non-null rule, so a missing value is
                // stored as DBNull and must be checked before it is cast.
                this.Columns.Add("F_OrganizerExChildIds", typeof(string));
                this.Columns.Add("F_OrganizerExId", typeof(int));
                this.Columns.Add("F_PrjName", typeof(string));
                this.Columns.Add("F_PrjPlayId", typeof(int));
            }

            /// <summary>
            /// Each accessor looks the column up by name on every call and gets null if no column
            /// has that name.
            /// </summary>
            public DataColumn F_OrganizerExChildIdsColumn
            {
                get { return this.Columns["F_OrganizerExChildIds"]; }
            }

            public DataColumn F_OrganizerExIdColumn
            {
                get { return this.Columns["F_OrganizerExId"]; }
            }

            public DataColumn F_PrjNameColumn
            {
                get { return this.Columns["F_PrjName"]; }
            }

            public DataColumn F_PrjPlayIdColumn
            {
                get { return this.Columns["F_PrjPlayId"]; }
            }

            /// <summary>
            /// Makes NewRow() and loading methods such as Load create PrjPlayRow instances instead
            /// of plain DataRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new PrjPlayRow(builder);
            }

            /// <summary>
            /// Must name the same type that NewRowFromBuilder creates, because DataTable uses it to
            /// build typed row arrays, such as the ones Select returns.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(PrjPlayRow);
            }
        }

        /// <summary>
        /// Adds no members, so values are read through the indexer, for example row["F_PrjName"] or
        /// row[table.F_PrjNameColumn].
        /// </summary>
        public class PrjPlayRow : DataRow
        {
            /// <summary>
            /// Internal, so outside this assembly rows can only be created through the table, which
            /// keeps them attached to its columns.
            /// </summary>
            internal PrjPlayRow(DataRowBuilder builder) : base(builder)
            {
            }
        }
    }
}
