// Typed DataSet of the SalerReportEx report: the tables and columns its code and bindings read,
// filled by the host before BindingData().
namespace PrjPlay.ReportLibrary.SalerReportEx
{
    using System;
    using System.Data;

    /// <summary>
    /// Builds, in its constructor, an empty schema of seven tables: six plain DataTables registered
    /// in a fixed order, then the typed UserPrjPlay table, which is kept in a field and exposed by
    /// a property. The nested table and row classes make UserPrjPlay rows enumerable as
    /// UserPrjPlayRow, while the plain tables are reached through Tables by name or index. No keys,
    /// constraints or relations are declared, so every column accepts DBNull and duplicate rows are
    /// allowed.
    /// </summary>
    public class dsSalerReportEx : DataSet
    {
        /// <summary>
        /// Assigned once in the constructor and never reassigned, so the UserPrjPlay property and
        /// Tables["UserPrjPlay"] return the same object.
        /// </summary>
        private UserPrjPlayDataTable tableUserPrjPlay;

        public dsSalerReportEx()
        {
            this.DataSetName = "dsSalerReportEx";
            // Tables are appended in creation order, so Tables[0] is Tb_Order and UserPrjPlay ends
            // up at index 6; any read by position depends on this sequence.
            DataTable table = new DataTable("Tb_Order");
            table.Columns.Add("F_AmountMoney", typeof(decimal));
            // F_PaymentId is byte here but int in Tb_OrderItem, so a value must fit 0 to 255:
            // storing 300 in this column throws, while Tb_OrderItem accepts it.
            table.Columns.Add("F_PaymentId", typeof(byte));
            table.Columns.Add("F_PrjPlayId", typeof(int));
            table.Columns.Add("F_SalePolicyId", typeof(int));
            table.Columns.Add("F_SaleTypeId", typeof(byte));
            table.Columns.Add("F_SaleUser", typeof(string));
            table.Columns.Add("F_SubsidyMoney", typeof(decimal));
            table.Columns.Add("F_TotalCount", typeof(int));
            table.Columns.Add("F_TotalMoney", typeof(decimal));
            table.Columns.Add("F_UseAdvance", typeof(decimal));
            table.Columns.Add("F_VoucherMoney", typeof(decimal));
            table.Columns.Add("F_WebOrganId", typeof(int));
            this.Tables.Add(table);
            table = new DataTable("Tb_OrderItem");
            table.Columns.Add("F_Count", typeof(int));
            table.Columns.Add("F_NetPrice", typeof(decimal));
            table.Columns.Add("F_PaymentId", typeof(int));
            table.Columns.Add("F_PriceId", typeof(int));
            table.Columns.Add("F_PrjPlayId", typeof(int));
            table.Columns.Add("F_SalePolicyId", typeof(int));
            table.Columns.Add("F_SaleTypeId", typeof(byte));
            table.Columns.Add("F_SaleUser", typeof(string));
            table.Columns.Add("F_TicketPaperCount", typeof(int));
            table.Columns.Add("F_WebOrganId", typeof(int));
            this.Tables.Add(table);
            table = new DataTable("Tb_PrjPlay");
            table.Columns.Add("F_Id", typeof(int));
            table.Columns.Add("F_IsNoSeat", typeof(bool));
            table.Columns.Add("F_PrjName", typeof(string));
            this.Tables.Add(table);
            table = new DataTable("Tb_PrjPlayPrice");
            table.Columns.Add("F_Desc", typeof(string));
            table.Columns.Add("F_Id", typeof(int));
            table.Columns.Add("F_Name", typeof(string));
            table.Columns.Add("F_OrderId", typeof(int));
            table.Columns.Add("F_Price", typeof(decimal));
            table.Columns.Add("F_PriceGradeId", typeof(byte));
            table.Columns.Add("F_PriceLayerId", typeof(int));
            table.Columns.Add("F_PrjPlayId", typeof(int));
            this.Tables.Add(table);
            table = new DataTable("Tb_PrjPlaySalePolicy");
            table.Columns.Add("F_CodeId", typeof(int));
            table.Columns.Add("F_Name", typeof(String));
            table.Columns.Add("F_PrjPlayId", typeof(int));
            table.Columns.Add("F_SaleTypeId", typeof(byte));
            this.Tables.Add(table);
            table = new DataTable("Tb_SysOrganPayGroupName");
            table.Columns.Add("F_Id", typeof(int));
            table.Columns.Add("F_Name", typeof(string));
            table.Columns.Add("F_PayTypeId", typeof(int));
            table.Columns.Add("F_ApiAccount", typeof(string));
            table.Columns.Add("F_WebOrganId", typeof(int));
            table.Columns.Add("F_EditOrganId", typeof(int));
            table.Columns.Add("F_EditUser", typeof(string));
            table.Columns.Add("F_EditDate", typeof(DateTime));
            this.Tables.Add(table);
            // Created after the six plain tables and stored before it is added, so the field and
            // the collection hold one instance.
            this.tableUserPrjPlay = new UserPrjPlayDataTable();
            this.Tables.Add(this.tableUserPrjPlay);
        }

        public UserPrjPlayDataTable UserPrjPlay
        {
            get { return this.tableUserPrjPlay; }
        }

        /// <summary>
        /// Deriving from TypedTableBase&lt;UserPrjPlayRow&gt; lets the table be enumerated as
        /// UserPrjPlayRow; the casts succeed only because the overrides below make every row that
        /// type.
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
                // F_VenueIdName is added before F_PrjPlayId here, so the ordinals are
                // F_VenueIdName 4, F_PrjPlayId 5 and F_UserName 6. The other report DataSets add
                // F_VenueIdName last, so positions differ while names match.
                this.Columns.Add("F_VenueIdName", typeof(string));
                this.Columns.Add("F_PrjPlayId", typeof(int));
                this.Columns.Add("F_UserName", typeof(string));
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
            /// The DataTable calls this for every row it creates, NewRow included, which is why
            /// every row here is a UserPrjPlayRow.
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

        public class UserPrjPlayRow : DataRow
        {
            internal UserPrjPlayRow(DataRowBuilder builder) : base(builder)
            {
            }
        }
    }
}
