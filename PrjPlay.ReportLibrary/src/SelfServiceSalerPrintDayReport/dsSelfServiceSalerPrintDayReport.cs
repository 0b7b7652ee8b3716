// Typed DataSet of the SelfServiceSalerPrintDayReport report: the tables and columns its code and bindings read,
// filled by the host before BindingData().
namespace PrjPlay.ReportLibrary.SelfServiceSalerPrintDayReport
{
    using System;
    using System.Data;

    /// <summary>
    /// Unlike the print total report's set, the typed table is added after the two plain tables. So
    /// Tb_OrderItem is Tables[0] and UserPrjPlay is Tables[2].
    /// </summary>
    public class dsSelfServiceSalerPrintDayReport : DataSet
    {
        private UserPrjPlayDataTable tableUserPrjPlay;

        public dsSelfServiceSalerPrintDayReport()
        {
            this.DataSetName = "dsSelfServiceSalerPrintDayReport";
            DataTable table = new DataTable("Tb_OrderItem");
            table.Columns.Add("F_Count", typeof(int));
            table.Columns.Add("F_PrintDate", typeof(DateTime));
            table.Columns.Add("F_PrintUser", typeof(string));
            table.Columns.Add("F_PrjPlayId", typeof(int));
            // itemCount sits beside F_Count in Tb_OrderItem; both are int, and nothing here
            // derives one from the other.
            table.Columns.Add("itemCount", typeof(int));
            this.Tables.Add(table);
            table = new DataTable("Tb_PrjPlay");
            table.Columns.Add("F_Id", typeof(int));
            table.Columns.Add("F_IsNoSeat", typeof(bool));
            this.Tables.Add(table);
            // The table is also kept in the field, so UserPrjPlay and Tables["UserPrjPlay"] are
            // the same object.
            this.tableUserPrjPlay = new UserPrjPlayDataTable();
            this.Tables.Add(this.tableUserPrjPlay);
        }

        public UserPrjPlayDataTable UserPrjPlay
        {
            get { return this.tableUserPrjPlay; }
        }

        /// <summary>
        /// Exposes column accessors only for F_PrjPlayId and F_UserName; the other columns are
        /// reached through Columns by name.
        /// </summary>
        public class UserPrjPlayDataTable : TypedTableBase<UserPrjPlayRow>
        {
            public UserPrjPlayDataTable()
            {
                this.TableName = "UserPrjPlay";
                this.Columns.Add("F_CName", typeof(string));
                this.Columns.Add("F_PerformDate", typeof(DateTime));
                this.Columns.Add("F_PrjIdName", typeof(string));
                this.Columns.Add("F_PrjName", typeof(string));
                this.Columns.Add("F_PrjPlayId", typeof(int));
                this.Columns.Add("F_UserName", typeof(string));
                this.Columns.Add("F_VenueIdName", typeof(string));
            }

            public DataColumn F_PrjPlayIdColumn
            {
                get { return this.Columns["F_PrjPlayId"]; }
            }

            public DataColumn F_UserNameColumn
            {
                get { return this.Columns["F_UserName"]; }
            }

            /// <summary>
            /// Makes every row of the table a UserPrjPlayRow, the type the TypedTableBase
            /// enumeration casts to.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new UserPrjPlayRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(UserPrjPlayRow);
            }
        }

        /// <summary>
        /// Has no typed properties. Values are read with the indexer, for example
        /// row["F_UserName"], which returns object, and DBNull for an unset column.
        /// </summary>
        public class UserPrjPlayRow : DataRow
        {
            internal UserPrjPlayRow(DataRowBuilder builder) : base(builder)
            {
            }
        }
    }
}
