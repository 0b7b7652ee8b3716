// Typed DataSet of the PrjTotalBookReport report: the tables and columns its code and bindings read,
// filled by the host before BindingData().
namespace PrjPlay.ReportLibrary.PrjTotalBookReport
{
    using System;
    using System.Data;

    public class dsPrjTotalBookReport : DataSet
    {
        /// <summary>
        /// Created once in the constructor and never replaced, so PrjPlay and Tables["PrjPlay"]
        /// always return the same instance.
        /// </summary>
        private PrjPlayDataTable tablePrjPlay;

        public dsPrjTotalBookReport()
        {
            // DataSetName becomes the root element name when the set is written to or read from
            // XML.
            this.DataSetName = "dsPrjTotalBookReport";
            this.tablePrjPlay = new PrjPlayDataTable();
            this.Tables.Add(this.tablePrjPlay);
            // Every Tables.Add needs a name not yet used in this set, or DataTableCollection
            // throws DuplicateNameException. The one local variable is reused for each new table
            // once the previous one has been added.
            DataTable table = new DataTable("Tb_Order");
            // Columns are added with default settings, so they accept DBNull and have no default
            // values. Code that reads them must handle DBNull wherever the host leaves a value
            // unset.
            table.Columns.Add("F_AmountMoney", typeof(decimal));
            table.Columns.Add("F_PrjPlayId", typeof(int));
            table.Columns.Add("F_SalePolicyId", typeof(int));
            table.Columns.Add("F_SaleTypeId", typeof(byte));
            table.Columns.Add("F_StateId", typeof(byte));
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
            table.Columns.Add("F_StateId", typeof(byte));
            this.Tables.Add(table);
            // Tb_PrjPlay is a plain table kept apart from the typed PrjPlay table. Its id column
            // is F_Id rather than F_PrjPlayId, so a lookup against PrjPlay rows has to pair those
            // two names.
            table = new DataTable("Tb_PrjPlay");
            table.Columns.Add("F_Id", typeof(int));
            table.Columns.Add("F_IsNoSeat", typeof(bool));
            this.Tables.Add(table);
            table = new DataTable("Tb_PrjPlayPrice");
            table.Columns.Add("F_Desc", typeof(string));
            table.Columns.Add("F_Price", typeof(decimal));
            // F_PriceGradeId is byte here and in Tb_PrjPlayPriceNoSeat, but int in the three seat
            // tables. A boxed byte 2 does not Equals a boxed int 2, so values must be converted
            // before they are compared across those tables.
            table.Columns.Add("F_PriceGradeId", typeof(byte));
            table.Columns.Add("F_PrjPlayId", typeof(int));
            this.Tables.Add(table);
            table = new DataTable("Tb_PrjPlayPriceNoSeat");
            table.Columns.Add("F_PriceGradeId", typeof(byte));
            table.Columns.Add("F_PrjPlayId", typeof(int));
            table.Columns.Add("F_SalePirceCount", typeof(int));
            table.Columns.Add("F_TotalPriceCount", typeof(int));
            this.Tables.Add(table);
            table = new DataTable("Tb_PrjPlaySalePolicy");
            table.Columns.Add("F_CodeId", typeof(int));
            table.Columns.Add("F_Name", typeof(String));
            table.Columns.Add("F_PrjPlayId", typeof(int));
            table.Columns.Add("F_SaleTypeId", typeof(byte));
            this.Tables.Add(table);
            table = new DataTable("Tb_PrjPlaySeatPicAreaSeat");
            table.Columns.Add("F_AmountMoney", typeof(decimal));
            table.Columns.Add("F_Count", typeof(int));
            table.Columns.Add("F_PriceGradeId", typeof(int));
            table.Columns.Add("F_PrjPlayId", typeof(int));
            table.Columns.Add("F_ReserveId", typeof(byte));
            this.Tables.Add(table);
            // This table has the same four columns as Tb_PrjPlaySeatPicAreaSeatLast and no
            // F_ReserveId. It can be filled and read with the same per-grade count and money
            // logic.
            table = new DataTable("Tb_PrjPlaySeatPicAreaSeatBook");
            table.Columns.Add("F_AmountMoney", typeof(decimal));
            table.Columns.Add("F_Count", typeof(int));
            table.Columns.Add("F_PriceGradeId", typeof(int));
            table.Columns.Add("F_PrjPlayId", typeof(int));
            this.Tables.Add(table);
            table = new DataTable("Tb_PrjPlaySeatPicAreaSeatLast");
            table.Columns.Add("F_AmountMoney", typeof(decimal));
            table.Columns.Add("F_Count", typeof(int));
            table.Columns.Add("F_PriceGradeId", typeof(int));
            table.Columns.Add("F_PrjPlayId", typeof(int));
            this.Tables.Add(table);
        }

        public PrjPlayDataTable PrjPlay
        {
            get { return this.tablePrjPlay; }
        }

        /// <summary>
        /// Overriding NewRowFromBuilder and GetRowType makes NewRow and loading create PrjPlayRow
        /// objects. When TypedTableBase enumerates the table it casts each row to PrjPlayRow, and
        /// that cast would fail on plain DataRow instances.
        /// </summary>
        public class PrjPlayDataTable : TypedTableBase<PrjPlayRow>
        {
            public PrjPlayDataTable()
            {
                this.TableName = "PrjPlay";
                this.Columns.Add("F_IsNoSeat", typeof(bool));
                this.Columns.Add("F_PerformDate", typeof(DateTime));
                this.Columns.Add("F_PrjIdName", typeof(string));
                this.Columns.Add("F_PrjName", typeof(string));
                this.Columns.Add("F_PrjPlayId", typeof(int));
                this.Columns.Add("F_VenueIdName", typeof(string));
            }

            /// <summary>
            /// The column is looked up by name on every call. DataColumnCollection's string indexer
            /// returns null once the column has been removed or renamed.
            /// </summary>
            public DataColumn F_IsNoSeatColumn
            {
                get { return this.Columns["F_IsNoSeat"]; }
            }

            public DataColumn F_PrjPlayIdColumn
            {
                get { return this.Columns["F_PrjPlayId"]; }
            }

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
        /// PrjPlayRow has no typed accessors, so values are read through the column-name indexer,
        /// for example row["F_PerformDate"], with a cast and a DBNull check.
        /// </summary>
        public class PrjPlayRow : DataRow
        {
            /// <summary>
            /// The constructor is internal, so code outside this assembly gets rows only through
            /// the table's NewRow or by loading data.
            /// </summary>
            internal PrjPlayRow(DataRowBuilder builder) : base(builder)
            {
            }
        }
    }
}
