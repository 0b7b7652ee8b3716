// Typed DataSet of the PrjETicketDetailReport report: the tables and columns its code and bindings read,
// filled by the host before BindingData().
namespace PrjPlay.ReportLibrary.PrjETicketDetailReport
{
    using System;
    using System.Data;

    /// <summary>
    /// Schema-only DataSet: the constructor builds one typed table and five plain DataTables with
    /// no DataRelation or key between them, so rows in different tables match only where code
    /// compares their F_PrjPlayId or other id values.
    /// </summary>
    public class dsPrjETicketDetailReport : DataSet
    {
        /// <summary>
        /// Created once in the constructor and never replaced, so PrjPlay always returns the same
        /// table that sits in Tables.
        /// </summary>
        private PrjPlayDataTable tablePrjPlay;

        /// <summary>
        /// Tables are added in a fixed order: typed PrjPlay first, then Tb_Order, Tb_OrderItem,
        /// Tb_PrjPlayPrice, Tb_PrjPlaySeatPicArea and Tb_PrjPlaySeatPicAreaSeat; reading them by
        /// index depends on this order, while lookups by name do not.
        /// </summary>
        public dsPrjETicketDetailReport()
        {
            this.DataSetName = "dsPrjETicketDetailReport";
            this.tablePrjPlay = new PrjPlayDataTable();
            this.Tables.Add(this.tablePrjPlay);
            // Each column's type fixes what rows accept: a value that cannot be converted to it
            // makes the assignment throw, e.g. 300 does not fit the byte column F_StateId.
            DataTable table = new DataTable("Tb_Order");
            table.Columns.Add("F_AmountMoney", typeof(decimal));
            table.Columns.Add("F_BarCode", typeof(string));
            table.Columns.Add("F_CName", typeof(string));
            table.Columns.Add("F_Id", typeof(int));
            table.Columns.Add("F_Mobile", typeof(string));
            table.Columns.Add("F_OrderNo", typeof(string));
            table.Columns.Add("F_PrjPlayId", typeof(int));
            table.Columns.Add("F_SaleDate", typeof(DateTime));
            table.Columns.Add("F_SaleOrganId", typeof(int));
            table.Columns.Add("F_StateId", typeof(byte));
            table.Columns.Add("F_SubsidyMoney", typeof(decimal));
            table.Columns.Add("F_TotalCount", typeof(int));
            table.Columns.Add("F_TotalMoney", typeof(decimal));
            table.Columns.Add("F_UseAdvance", typeof(decimal));
            table.Columns.Add("F_VoucherMoney", typeof(decimal));
            this.Tables.Add(table);
            // The local variable is reused for each new table; every instance is added to Tables
            // before the variable is reassigned, so none is lost.
            table = new DataTable("Tb_OrderItem");
            table.Columns.Add("F_Count", typeof(int));
            table.Columns.Add("F_Id", typeof(int));
            table.Columns.Add("F_NetPrice", typeof(decimal));
            table.Columns.Add("F_OrderId", typeof(int));
            table.Columns.Add("F_PriceId", typeof(int));
            table.Columns.Add("F_PrintDate", typeof(DateTime));
            table.Columns.Add("F_PrintUser", typeof(string));
            table.Columns.Add("F_PrjPlayId", typeof(int));
            table.Columns.Add("F_PrjPlaySeatId", typeof(int));
            table.Columns.Add("F_PrjPlaySeatPicAreaId", typeof(int));
            table.Columns.Add("F_StateId", typeof(byte));
            this.Tables.Add(table);
            table = new DataTable("Tb_PrjPlayPrice");
            table.Columns.Add("F_Price", typeof(decimal));
            table.Columns.Add("F_PriceGradeId", typeof(byte));
            table.Columns.Add("F_PrjPlayId", typeof(int));
            this.Tables.Add(table);
            table = new DataTable("Tb_PrjPlaySeatPicArea");
            table.Columns.Add("F_Id", typeof(int));
            table.Columns.Add("F_Name", typeof(string));
            table.Columns.Add("F_PrjPlayId", typeof(int));
            this.Tables.Add(table);
            table = new DataTable("Tb_PrjPlaySeatPicAreaSeat");
            table.Columns.Add("F_EditStateId", typeof(byte));
            table.Columns.Add("F_Ex1ValueEx", typeof(string));
            table.Columns.Add("F_Ex2ValueEx", typeof(string));
            table.Columns.Add("F_Id", typeof(int));
            table.Columns.Add("F_PriceId", typeof(int));
            table.Columns.Add("F_PrjPlayId", typeof(int));
            table.Columns.Add("F_PrjPlaySeatPicAreaId", typeof(int));
            table.Columns.Add("F_RowName", typeof(string));
            table.Columns.Add("F_Seat", typeof(int));
            this.Tables.Add(table);
        }

        /// <summary>
        /// Typed access to the first table only; the other five are reached by name through Tables,
        /// e.g. Tables["Tb_Order"].
        /// </summary>
        public PrjPlayDataTable PrjPlay
        {
            get { return this.tablePrjPlay; }
        }

        /// <summary>
        /// Row type is PrjPlayRow, so enumerating the table yields PrjPlayRow values; the two
        /// overrides below keep NewRow and the reported row type in step with that.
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
            /// Looks the column up by name on every call; the collection returns null for an
            /// unknown name, so renaming the column in the constructor makes this return null
            /// instead of throwing.
            /// </summary>
            public DataColumn F_IsNoSeatColumn
            {
                get { return this.Columns["F_IsNoSeat"]; }
            }

            public DataColumn F_PrjPlayIdColumn
            {
                get { return this.Columns["F_PrjPlayId"]; }
            }

            /// <summary>
            /// Called by NewRow: without it rows would be plain DataRow and casting them to
            /// PrjPlayRow during enumeration would fail.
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
        /// Adds no members; values are read with the base indexer, e.g. row["F_PrjName"].
        /// </summary>
        public class PrjPlayRow : DataRow
        {
            internal PrjPlayRow(DataRowBuilder builder) : base(builder)
            {
            }
        }
    }
}
