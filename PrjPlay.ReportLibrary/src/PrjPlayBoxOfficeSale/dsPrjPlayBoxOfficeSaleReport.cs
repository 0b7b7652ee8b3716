// Typed DataSet of the PrjPlayBoxOfficeSale report: the tables and columns its code and bindings read,
// filled by the host before BindingData().
namespace PrjPlay.ReportLibrary.PrjPlayBoxOfficeSale
{
    using System;
    using System.Data;

    /// <summary>
    /// Holds one typed table, PrjPlay, and four plain tables built by name; the plain tables and
    /// most PrjPlay columns can only be reached through string names, so a misspelt name in reading
    /// code fails at run time rather than at compile time.
    /// </summary>
    public class dsPrjPlayBoxOfficeSaleReport : DataSet
    {
        /// <summary>
        /// Same instance as Tables["PrjPlay"]; the PrjPlay property returns it.
        /// </summary>
        private PrjPlayDataTable tablePrjPlay;

        public dsPrjPlayBoxOfficeSaleReport()
        {
            this.DataSetName = "dsPrjPlayBoxOfficeSaleReport";
            this.tablePrjPlay = new PrjPlayDataTable();
            // Adding the table to Tables is what lets bindings such as "PrjPlay.F_PrjName" resolve
            // it by name.
            this.Tables.Add(this.tablePrjPlay);
            DataTable table = new DataTable("Tb_OrderItem");
            table.Columns.Add("F_Count", typeof(int));
            table.Columns.Add("F_NetPrice", typeof(decimal));
            table.Columns.Add("F_PriceId", typeof(int));
            table.Columns.Add("F_PrjPlayId", typeof(int));
            table.Columns.Add("F_PrjPlaySeatPicAreaId", typeof(int));
            table.Columns.Add("F_SaleMoney", typeof(decimal));
            table.Columns.Add("F_SubsidyMoney", typeof(decimal));
            table.Columns.Add("F_UseAdvance", typeof(decimal));
            table.Columns.Add("F_VoucherMoney", typeof(decimal));
            this.Tables.Add(table);
            table = new DataTable("Tb_PrjPlayPrice");
            table.Columns.Add("F_Desc", typeof(string));
            table.Columns.Add("F_Price", typeof(decimal));
            // Stored as byte, so a direct (int) unboxing cast of this value throws
            // InvalidCastException; convert it instead.
            table.Columns.Add("F_PriceGradeId", typeof(byte));
            table.Columns.Add("F_PrjPlayId", typeof(int));
            table.Columns.Add("F_VipMark", typeof(string));
            this.Tables.Add(table);
            table = new DataTable("Tb_PrjPlaySeatPicArea");
            table.Columns.Add("F_Id", typeof(int));
            table.Columns.Add("F_Name", typeof(string));
            table.Columns.Add("F_PrjPlayId", typeof(int));
            this.Tables.Add(table);
            // F_EditStateId and F_ReserveId are byte columns too, with the same unboxing rule as
            // F_PriceGradeId.
            table = new DataTable("Tb_PrjPlaySeatPicAreaSeat");
            table.Columns.Add("F_Count", typeof(int));
            table.Columns.Add("F_EditStateId", typeof(byte));
            table.Columns.Add("F_PriceId", typeof(int));
            table.Columns.Add("F_PrjPlayId", typeof(int));
            table.Columns.Add("F_PrjPlaySeatPicAreaId", typeof(int));
            table.Columns.Add("F_ReserveId", typeof(byte));
            this.Tables.Add(table);
        }

        public PrjPlayDataTable PrjPlay
        {
            get { return this.tablePrjPlay; }
        }

        /// <summary>
        /// The two overrides below make rows created through this table PrjPlayRow instances, and
        /// TypedTableBase enumeration casts each row to that type.
        /// </summary>
        public class PrjPlayDataTable : TypedTableBase<PrjPlayRow>
        {
            public PrjPlayDataTable()
            {
                this.TableName = "PrjPlay";
                this.Columns.Add("F_PrjPlayId", typeof(int));
                this.Columns.Add("F_PrjName", typeof(string));
                this.Columns.Add("F_PrjNameEn", typeof(string));
                this.Columns.Add("F_PerformDate", typeof(DateTime));
            }

            /// <summary>
            /// Only F_PrjPlayId has a column accessor; F_PrjName, F_PrjNameEn and F_PerformDate are
            /// read by name.
            /// </summary>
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
        /// Adds no typed properties; values are read through the DataRow indexer.
        /// </summary>
        public class PrjPlayRow : DataRow
        {
            /// <summary>
            /// Internal, so rows come from the table's NewRow or load path through
            /// NewRowFromBuilder.
            /// </summary>
            internal PrjPlayRow(DataRowBuilder builder) : base(builder)
            {
            }
        }
    }
}
