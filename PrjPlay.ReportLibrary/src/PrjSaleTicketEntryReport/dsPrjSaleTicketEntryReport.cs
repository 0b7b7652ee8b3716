// Typed DataSet of the PrjSaleTicketEntryReport report: the tables and columns its code and bindings read,
// filled by the host before BindingData().
namespace PrjPlay.ReportLibrary.PrjSaleTicketEntryReport
{
    using System;
    using System.Data;

    /// <summary>
    /// Holds five tables: the typed PrjPlay, added first at Tables index 0, and four plain
    /// DataTables reached only by name. PrjPlay and Tb_PrjPlay are separate tables with different
    /// columns, and no relations link them or any of the others.
    /// </summary>
    public class dsPrjSaleTicketEntryReport : DataSet
    {
        /// <summary>
        /// Same instance as Tables[0] and the PrjPlay property.
        /// </summary>
        private PrjPlayDataTable tablePrjPlay;

        public dsPrjSaleTicketEntryReport()
        {
            this.DataSetName = "dsPrjSaleTicketEntryReport";
            this.tablePrjPlay = new PrjPlayDataTable();
            this.Tables.Add(this.tablePrjPlay);
            // The table variable is reused for each plain table, and each one is added to Tables
            // before the variable is reassigned.
            DataTable table = new DataTable("Tb_OrderItem");
            table.Columns.Add("F_Count", typeof(int));
            table.Columns.Add("F_PriceId", typeof(int));
            table.Columns.Add("F_PrjPlayId", typeof(int));
            table.Columns.Add("F_TicketPaperCount", typeof(int));
            // These four columns have no F_ prefix, so bindings and lookups must spell them
            // exactly as written here.
            table.Columns.Add("PolicyGroupCodeId", typeof(int));
            table.Columns.Add("PolicyGroupDiscount", typeof(decimal));
            table.Columns.Add("PolicyGroupName", typeof(string));
            table.Columns.Add("TotalEntryMoney", typeof(decimal));
            this.Tables.Add(table);
            table = new DataTable("Tb_PrjPlay");
            table.Columns.Add("F_Id", typeof(int));
            table.Columns.Add("F_IsNoSeat", typeof(bool));
            table.Columns.Add("F_PrjName", typeof(string));
            this.Tables.Add(table);
            table = new DataTable("Tb_PrjPlayPrice");
            table.Columns.Add("F_Desc", typeof(string));
            table.Columns.Add("F_Name", typeof(string));
            table.Columns.Add("F_Price", typeof(decimal));
            // F_PriceGradeId is a byte here and in Tb_PrjPlaySalePolicyItem, so grade values from
            // the two tables compare equal without conversion.
            table.Columns.Add("F_PriceGradeId", typeof(byte));
            table.Columns.Add("F_PrjPlayId", typeof(int));
            this.Tables.Add(table);
            table = new DataTable("Tb_PrjPlaySalePolicyItem");
            table.Columns.Add("F_CodeId", typeof(int));
            // F_CodeId and F_GroupCodeId are int, the same type as PolicyGroupCodeId in
            // Tb_OrderItem.
            table.Columns.Add("F_GroupCodeId", typeof(int));
            table.Columns.Add("F_PriceGradeId", typeof(byte));
            table.Columns.Add("F_PrjPlayId", typeof(int));
            this.Tables.Add(table);
        }

        public PrjPlayDataTable PrjPlay
        {
            get { return this.tablePrjPlay; }
        }

        public class PrjPlayDataTable : TypedTableBase<PrjPlayRow>
        {
            public PrjPlayDataTable()
            {
                this.TableName = "PrjPlay";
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
            /// Paired with GetRowType so the table creates a PrjPlayRow for every new row; both
            /// must name the same type.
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

        public class PrjPlayRow : DataRow
        {
            /// <summary>
            /// Internal, so outside this assembly rows come only from the table, and cells are read
            /// by column name.
            /// </summary>
            internal PrjPlayRow(DataRowBuilder builder) : base(builder)
            {
            }
        }
    }
}
