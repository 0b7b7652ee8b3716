// Typed DataSet of the RefundReport report: the tables and columns its code and bindings read,
// filled by the host before BindingData().
namespace PrjPlay.ReportLibrary.RefundReport
{
    using System;
    using System.Data;

    /// <summary>
    /// Holds the schema for refund data: three plain tables reached by name plus the typed
    /// UserPrjPlay table. No keys or relations are declared, so any matching on F_PrjPlayId is left
    /// to the reading code.
    /// </summary>
    public class dsRefundReport : DataSet
    {
        /// <summary>
        /// Holds the instance the constructor places in Tables, which is the one UserPrjPlay
        /// returns.
        /// </summary>
        private UserPrjPlayDataTable tableUserPrjPlay;

        public dsRefundReport()
        {
            this.DataSetName = "dsRefundReport";
            DataTable table = new DataTable("Tb_OrderItem");
            // F_CancelPercentage and F_CancelUser appear only in this DataSet's Tb_OrderItem. The
            // decimal type stores a value such as 0.15 exactly, with no binary rounding.
            table.Columns.Add("F_CancelPercentage", typeof(decimal));
            table.Columns.Add("F_CancelUser", typeof(string));
            table.Columns.Add("F_Count", typeof(int));
            table.Columns.Add("F_NetPrice", typeof(decimal));
            table.Columns.Add("F_PriceId", typeof(int));
            table.Columns.Add("F_PrjPlayId", typeof(int));
            table.Columns.Add("F_SalePolicyId", typeof(int));
            table.Columns.Add("F_SaleTypeId", typeof(byte));
            this.Tables.Add(table);
            table = new DataTable("Tb_PrjPlayPrice");
            table.Columns.Add("F_Desc", typeof(string));
            table.Columns.Add("F_Name", typeof(string));
            table.Columns.Add("F_OrderId", typeof(int));
            table.Columns.Add("F_Price", typeof(decimal));
            // Stored as byte, so a grade id above 255 cannot be set.
            table.Columns.Add("F_PriceGradeId", typeof(byte));
            table.Columns.Add("F_PrjPlayId", typeof(int));
            this.Tables.Add(table);
            table = new DataTable("Tb_PrjPlaySalePolicy");
            table.Columns.Add("F_CodeId", typeof(int));
            table.Columns.Add("F_Name", typeof(String));
            table.Columns.Add("F_PrjPlayId", typeof(int));
            table.Columns.Add("F_SaleTypeId", typeof(byte));
            this.Tables.Add(table);
            // Added after the plain tables, so it is Tables[3]; Tables["UserPrjPlay"] finds it
            // whatever the order.
            this.tableUserPrjPlay = new UserPrjPlayDataTable();
            this.Tables.Add(this.tableUserPrjPlay);
        }

        public UserPrjPlayDataTable UserPrjPlay
        {
            get { return this.tableUserPrjPlay; }
        }

        /// <summary>
        /// Rows enumerate as UserPrjPlayRow because NewRowFromBuilder creates that type. Accessors
        /// exist only for F_IsNoSeat, F_PrjPlayId and F_UserName; the other columns are reached by
        /// name.
        /// </summary>
        public class UserPrjPlayDataTable : TypedTableBase<UserPrjPlayRow>
        {
            public UserPrjPlayDataTable()
            {
                this.TableName = "UserPrjPlay";
                this.Columns.Add("F_CName", typeof(string));
                this.Columns.Add("F_IsNoSeat", typeof(bool));
                this.Columns.Add("F_OrganName", typeof(string));
                this.Columns.Add("F_PerformDate", typeof(DateTime));
                this.Columns.Add("F_PrjIdName", typeof(string));
                this.Columns.Add("F_PrjName", typeof(string));
                this.Columns.Add("F_PrjPlayId", typeof(int));
                this.Columns.Add("F_UserName", typeof(string));
                this.Columns.Add("F_VenueIdName", typeof(string));
            }

            public DataColumn F_IsNoSeatColumn
            {
                get { return this.Columns["F_IsNoSeat"]; }
            }

            public DataColumn F_PrjPlayIdColumn
            {
                get { return this.Columns["F_PrjPlayId"]; }
            }

            /// <summary>
            /// Looks the column up by name on every call; returns null if the column is absent.
            /// </summary>
            public DataColumn F_UserNameColumn
            {
                get { return this.Columns["F_UserName"]; }
            }

            /// <summary>
            /// Makes NewRow produce UserPrjPlayRow, which the cast during TypedTableBase
            /// enumeration relies on.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new UserPrjPlayRow(builder);
            }

            /// <summary>
            /// Sets the runtime element type of the row arrays this table creates, such as the
            /// result of Select.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(UserPrjPlayRow);
            }
        }

        /// <summary>
        /// Has no per-column properties. Read values by indexer and check for DBNull, since every
        /// column allows nulls.
        /// </summary>
        public class UserPrjPlayRow : DataRow
        {
            internal UserPrjPlayRow(DataRowBuilder builder) : base(builder)
            {
            }
        }
    }
}
