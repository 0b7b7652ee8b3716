// Typed DataSet of the ErrorRecoveryReport report: the tables and columns its code and bindings read,
// filled by the host before BindingData().
namespace PrjPlay.ReportLibrary.ErrorRecoveryReport
{
    using System;
    using System.Data;

    /// <summary>
    /// Holds one typed table, PrjPlay, and five untyped tables that readers reach by name through
    /// Tables. PrjPlay is added first, so it sits at Tables[0], and the others follow in the order
    /// they are added below.
    /// </summary>
    public class dsErrorRecoveryReport : DataSet
    {
        /// <summary>
        /// Set once in the constructor and never replaced, so the PrjPlay property returns the same
        /// instance that is stored in Tables.
        /// </summary>
        private PrjPlayDataTable tablePrjPlay;

        /// <summary>
        /// Builds the whole schema and adds no rows, so every table starts empty until the host
        /// fills it.
        /// </summary>
        public dsErrorRecoveryReport()
        {
            // The DataSet name is the root element name that XML serialization, such as WriteXml,
            // writes.
            this.DataSetName = "dsErrorRecoveryReport";
            this.tablePrjPlay = new PrjPlayDataTable();
            this.Tables.Add(this.tablePrjPlay);
            // This is a plain DataTable with no typed accessors. Readers must use row["F_Count"]
            // and cast to the type declared here, for example (decimal)row["F_NetPrice"].
            // Assigning a value that cannot be converted to the column type is rejected with an
            // exception.
            DataTable table = new DataTable("Tb_OrderItem");
            table.Columns.Add("F_CancelTypeId", typeof(byte));
            table.Columns.Add("F_CancelUser", typeof(string));
            // Names such as F_CanceOrgenId and F_Couse must be kept exactly as spelled. A reader
            // asking for a different spelling gets no column.
            table.Columns.Add("F_CanceOrgenId", typeof(int));
            table.Columns.Add("F_Count", typeof(int));
            // F_Couse is a byte column, so it only holds values from 0 to 255. Unboxing it as int,
            // as in (int)row["F_Couse"], throws InvalidCastException; it must be read as (byte).
            table.Columns.Add("F_Couse", typeof(byte));
            table.Columns.Add("F_EditDate", typeof(DateTime));
            table.Columns.Add("F_Id", typeof(int));
            table.Columns.Add("F_NetPrice", typeof(decimal));
            table.Columns.Add("F_OrderId", typeof(int));
            table.Columns.Add("F_OrderItemId", typeof(int));
            table.Columns.Add("F_OrderNo", typeof(string));
            table.Columns.Add("F_PaymentId", typeof(int));
            table.Columns.Add("F_PriceId", typeof(int));
            table.Columns.Add("F_PrjPlayId", typeof(int));
            table.Columns.Add("F_PrjPlaySeatId", typeof(int));
            table.Columns.Add("F_PrjPlaySeatPicAreaId", typeof(int));
            table.Columns.Add("F_SaleDate", typeof(DateTime));
            table.Columns.Add("F_SaleMoney", typeof(decimal));
            table.Columns.Add("F_SaleOrganId", typeof(int));
            table.Columns.Add("F_SaleUser", typeof(string));
            table.Columns.Add("F_SubsidyMoney", typeof(decimal));
            table.Columns.Add("F_TotalCount", typeof(int));
            table.Columns.Add("F_TotalNetPrice", typeof(decimal));
            table.Columns.Add("F_TotalSaleMoney", typeof(decimal));
            table.Columns.Add("F_UseAdvance", typeof(decimal));
            table.Columns.Add("F_VoucherMoney", typeof(decimal));
            this.Tables.Add(table);
            // The local variable is reused for each table. Each table is added before the
            // reference moves on, so the order of the Add calls fixes the order of Tables.
            table = new DataTable("Tb_PrjPlay");
            table.Columns.Add("F_Id", typeof(int));
            // A row given no value here holds DBNull, not false, so readers must check IsNull
            // before casting to bool.
            table.Columns.Add("F_IsNoSeat", typeof(bool));
            this.Tables.Add(table);
            // F_PrjPlayId appears in every table. The DataSet declares no DataRelation, so any
            // matching of rows across tables is done by whoever reads them.
            table = new DataTable("Tb_PrjPlayPrice");
            table.Columns.Add("F_Desc", typeof(string));
            table.Columns.Add("F_Price", typeof(decimal));
            table.Columns.Add("F_PriceGradeId", typeof(byte));
            table.Columns.Add("F_PrjPlayId", typeof(int));
            this.Tables.Add(table);
            table = new DataTable("Tb_PrjPlaySeatPicArea");
            table.Columns.Add("F_Id", typeof(int));
            table.Columns.Add("F_Name", typeof(string));
            table.Columns.Add("F_PrjPlayId", typeof(int));
            this.Tables.Add(table);
            // F_RowNo and F_Seat are int, while F_RowName is a string. Numeric and display forms
            // of a row are therefore stored separately.
            table = new DataTable("Tb_PrjPlaySeatPicAreaSeat");
            table.Columns.Add("F_EditStateId", typeof(byte));
            table.Columns.Add("F_Ex1ValueEx", typeof(string));
            table.Columns.Add("F_Ex2ValueEx", typeof(string));
            table.Columns.Add("F_Id", typeof(int));
            table.Columns.Add("F_PriceId", typeof(int));
            table.Columns.Add("F_PrjPlayId", typeof(int));
            table.Columns.Add("F_PrjPlaySeatPicAreaId", typeof(int));
            table.Columns.Add("F_RowName", typeof(string));
            table.Columns.Add("F_RowNo", typeof(int));
            table.Columns.Add("F_Seat", typeof(int));
            this.Tables.Add(table);
        }

        /// <summary>
        /// Read-only typed access to the table created in the constructor.
        /// </summary>
        public PrjPlayDataTable PrjPlay
        {
            get { return this.tablePrjPlay; }
        }

        /// <summary>
        /// TypedTableBase&lt;PrjPlayRow&gt; enumerates rows as PrjPlayRow. This works only because
        /// the two overrides below make every row created by this table a PrjPlayRow.
        /// </summary>
        public class PrjPlayDataTable : TypedTableBase<PrjPlayRow>
        {
            public PrjPlayDataTable()
            {
                this.TableName = "PrjPlay";
                // Rows.Add(object[]) assigns values by position, so the values must follow this
                // order: F_PerformDate, F_PrjIdName, F_PrjName, F_PrjPlayId, F_VenueIdName.
                this.Columns.Add("F_PerformDate", typeof(DateTime));
                this.Columns.Add("F_PrjIdName", typeof(string));
                this.Columns.Add("F_PrjName", typeof(string));
                this.Columns.Add("F_PrjPlayId", typeof(int));
                this.Columns.Add("F_VenueIdName", typeof(string));
            }

            /// <summary>
            /// Looks the column up by name on each call and returns null if no column has that
            /// name.
            /// </summary>
            public DataColumn F_PrjPlayIdColumn
            {
                get { return this.Columns["F_PrjPlayId"]; }
            }

            /// <summary>
            /// DataTable calls this from NewRow and when loading rows. Without it the rows would be
            /// plain DataRow objects, and enumerating them as PrjPlayRow would throw.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new PrjPlayRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(PrjPlayRow);
            }
        }

        /// <summary>
        /// The constructor is internal, so code outside the assembly obtains rows only through the
        /// table's NewRow.
        /// </summary>
        public class PrjPlayRow : DataRow
        {
            internal PrjPlayRow(DataRowBuilder builder) : base(builder)
            {
            }

            public DateTime F_PerformDate
            {
                // The getter unboxes directly, so reading a DBNull cell throws
                // InvalidCastException. Either set the value on every row or check IsNull first.
                get { return (DateTime)this["F_PerformDate"]; }
                set { this["F_PerformDate"] = value; }
            }

            public string F_PrjIdName
            {
                // Casting DBNull to string also throws rather than returning null.
                get { return (string)this["F_PrjIdName"]; }
                set { this["F_PrjIdName"] = value; }
            }

            public string F_PrjName
            {
                get { return (string)this["F_PrjName"]; }
                set { this["F_PrjName"] = value; }
            }

            public int F_PrjPlayId
            {
                // Unboxes as int, which matches the column type declared in PrjPlayDataTable.
                get { return (int)this["F_PrjPlayId"]; }
                set { this["F_PrjPlayId"] = value; }
            }

            public string F_VenueIdName
            {
                get { return (string)this["F_VenueIdName"]; }
                // The setter writes through the indexer, so the column type's conversion rules
                // apply as they do for untyped access.
                set { this["F_VenueIdName"] = value; }
            }
        }
    }
}
