// Typed DataSet of the PrjCheckDayReport report: the tables and columns its code and bindings read,
// filled by the host before BindingData().
namespace PrjPlay.Model
{
    using System;
    using System.Data;

    /// <summary>
    /// Holds five report tables built in code; each table declares its columns in its own
    /// constructor and has a row class so that NewRow and typed enumeration yield that class. No
    /// keys, relations or constraints are declared, so duplicate F_PrjPlayId rows are accepted and
    /// matching rows across tables is left to the code that reads them.
    /// </summary>
    public class dsPrjCheckDayReport : DataSet
    {
        /// <summary>
        /// Each field is set once in the constructor and handed out by the matching read-only
        /// property; nothing replaces it afterwards, so the property and DataSet.Tables refer to
        /// the same table object.
        /// </summary>
        private OrganPrjPlayDataTable tableOrganPrjPlay;
        private Tb_OrderItemDataTable tableTb_OrderItem;
        private Tb_PrjPlayDataTable tableTb_PrjPlay;
        private Tb_PrjPlayPriceDataTable tableTb_PrjPlayPrice;
        private Tb_PrjPlaySalePolicyDataTable tableTb_PrjPlaySalePolicy;

        public dsPrjCheckDayReport()
        {
            // Tables are added in this order, so Tables[0] is OrganPrjPlay and Tables[4] is
            // Tb_PrjPlaySalePolicy; lookups by name use the TableName each table sets for itself.
            this.DataSetName = "dsPrjCheckDayReport";
            this.tableOrganPrjPlay = new OrganPrjPlayDataTable();
            this.Tables.Add(this.tableOrganPrjPlay);
            this.tableTb_OrderItem = new Tb_OrderItemDataTable();
            this.Tables.Add(this.tableTb_OrderItem);
            this.tableTb_PrjPlay = new Tb_PrjPlayDataTable();
            this.Tables.Add(this.tableTb_PrjPlay);
            this.tableTb_PrjPlayPrice = new Tb_PrjPlayPriceDataTable();
            this.Tables.Add(this.tableTb_PrjPlayPrice);
            this.tableTb_PrjPlaySalePolicy = new Tb_PrjPlaySalePolicyDataTable();
            this.Tables.Add(this.tableTb_PrjPlaySalePolicy);
        }

        public OrganPrjPlayDataTable OrganPrjPlay
        {
            get { return this.tableOrganPrjPlay; }
        }

        public Tb_OrderItemDataTable Tb_OrderItem
        {
            get { return this.tableTb_OrderItem; }
        }

        public Tb_PrjPlayDataTable Tb_PrjPlay
        {
            get { return this.tableTb_PrjPlay; }
        }

        public Tb_PrjPlayPriceDataTable Tb_PrjPlayPrice
        {
            get { return this.tableTb_PrjPlayPrice; }
        }

        public Tb_PrjPlaySalePolicyDataTable Tb_PrjPlaySalePolicy
        {
            get { return this.tableTb_PrjPlaySalePolicy; }
        }

        /// <summary>
        /// TypedTableBase&lt;T&gt; lets the table be enumerated as OrganPrjPlayRow; its rows expose
        /// no typed fields, so values are read by column name, as row["F_PrjName"].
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
            /// Looks the column up by name on every call; only F_PrjPlayId has such an accessor
            /// here, and other columns are reached through Columns by name.
            /// </summary>
            public DataColumn F_PrjPlayIdColumn
            {
                get { return this.Columns["F_PrjPlayId"]; }
            }

            /// <summary>
            /// Called by DataTable when it creates a row, including through NewRow, so every row of
            /// this table is an OrganPrjPlayRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new OrganPrjPlayRow(builder);
            }

            /// <summary>
            /// Reported to DataTable, which uses it as the element type when it makes arrays of
            /// rows.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(OrganPrjPlayRow);
            }
        }

        public class OrganPrjPlayRow : DataRow
        {
            /// <summary>
            /// Internal, so code outside this assembly gets rows only from the table's NewRow.
            /// </summary>
            internal OrganPrjPlayRow(DataRowBuilder builder) : base(builder)
            {
            }
        }

        public class Tb_OrderItemDataTable : TypedTableBase<Tb_OrderItemRow>
        {
            public Tb_OrderItemDataTable()
            {
                this.TableName = "Tb_OrderItem";
                this.Columns.Add("F_CheckDate", typeof(DateTime));
                this.Columns.Add("F_Count", typeof(int));
                // Money columns are decimal, so sums of F_NetPrice over many rows keep exact
                // decimal digits.
                this.Columns.Add("F_NetPrice", typeof(decimal));
                this.Columns.Add("F_PriceId", typeof(int));
                this.Columns.Add("F_PrjPlayId", typeof(int));
                this.Columns.Add("F_SalePolicyId", typeof(int));
                // F_SourcePercentage has no typed accessor; it is read by name.
                this.Columns.Add("F_SourcePercentage", typeof(decimal));
            }

            public DataColumn F_CheckDateColumn
            {
                get { return this.Columns["F_CheckDate"]; }
            }

            public DataColumn F_CountColumn
            {
                get { return this.Columns["F_Count"]; }
            }

            public DataColumn F_NetPriceColumn
            {
                get { return this.Columns["F_NetPrice"]; }
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new Tb_OrderItemRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(Tb_OrderItemRow);
            }
        }

        public class Tb_OrderItemRow : DataRow
        {
            internal Tb_OrderItemRow(DataRowBuilder builder) : base(builder)
            {
            }
        }

        public class Tb_PrjPlayDataTable : TypedTableBase<Tb_PrjPlayRow>
        {
            public Tb_PrjPlayDataTable()
            {
                this.TableName = "Tb_PrjPlay";
                // Only two columns; F_IsNoSeat is bool, so a null in it comes back as DBNull, not
                // false.
                this.Columns.Add("F_Id", typeof(int));
                this.Columns.Add("F_IsNoSeat", typeof(bool));
            }

            public DataColumn F_IdColumn
            {
                get { return this.Columns["F_Id"]; }
            }

            public DataColumn F_IsNoSeatColumn
            {
                get { return this.Columns["F_IsNoSeat"]; }
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new Tb_PrjPlayRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(Tb_PrjPlayRow);
            }
        }

        public class Tb_PrjPlayRow : DataRow
        {
            internal Tb_PrjPlayRow(DataRowBuilder builder) : base(builder)
            {
            }
        }

        public class Tb_PrjPlayPriceDataTable : TypedTableBase<Tb_PrjPlayPriceRow>
        {
            public Tb_PrjPlayPriceDataTable()
            {
                this.TableName = "Tb_PrjPlayPrice";
                // Stored as byte, so (int)row["F_PriceGradeId"] throws InvalidCastException; read
                // it with Convert.ToInt32 or unbox to byte first.
                this.Columns.Add("F_PriceGradeId", typeof(byte));
                this.Columns.Add("F_PrjPlayId", typeof(int));
                this.Columns.Add("F_Desc", typeof(string));
                this.Columns.Add("F_Price", typeof(decimal));
            }

            public DataColumn F_PriceGradeIdColumn
            {
                get { return this.Columns["F_PriceGradeId"]; }
            }

            public DataColumn F_PrjPlayIdColumn
            {
                get { return this.Columns["F_PrjPlayId"]; }
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new Tb_PrjPlayPriceRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(Tb_PrjPlayPriceRow);
            }
        }

        public class Tb_PrjPlayPriceRow : DataRow
        {
            internal Tb_PrjPlayPriceRow(DataRowBuilder builder) : base(builder)
            {
            }
        }

        public class Tb_PrjPlaySalePolicyDataTable : TypedTableBase<Tb_PrjPlaySalePolicyRow>
        {
            /// <summary>
            /// No column gets a default value or AllowDBNull set to false, so a cell left unset in
            /// a new row reads as DBNull.
            /// </summary>
            public Tb_PrjPlaySalePolicyDataTable()
            {
                this.TableName = "Tb_PrjPlaySalePolicy";
                this.Columns.Add("F_CodeId", typeof(int));
                this.Columns.Add("F_Count", typeof(int));
                this.Columns.Add("F_Discount", typeof(decimal));
                this.Columns.Add("F_FreeCount", typeof(int));
                this.Columns.Add("F_IsMix", typeof(bool));
                // typeof(String) is the same type as typeof(string).
                this.Columns.Add("F_Name", typeof(String));
                this.Columns.Add("F_PrjPlayId", typeof(int));
                // F_SaleTypeId and F_StateId are bytes, while
                // Enumerate.Tb_PrjPlaySalePolicy_F_StateId has int as its underlying type, so
                // compare after converting, for example
                // (Enumerate.Tb_PrjPlaySalePolicy_F_StateId)(byte)row["F_StateId"].
                this.Columns.Add("F_SaleTypeId", typeof(byte));
                this.Columns.Add("F_StateId", typeof(byte));
            }

            /// <summary>
            /// Same row-factory pair as in the other tables; this table has no column accessors at
            /// all.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new Tb_PrjPlaySalePolicyRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(Tb_PrjPlaySalePolicyRow);
            }
        }

        public class Tb_PrjPlaySalePolicyRow : DataRow
        {
            /// <summary>
            /// Rows carry no typed fields; F_Discount, F_Count and F_FreeCount are read by name and
            /// unboxed to decimal, int and int.
            /// </summary>
            internal Tb_PrjPlaySalePolicyRow(DataRowBuilder builder) : base(builder)
            {
            }
        }
    }
}
