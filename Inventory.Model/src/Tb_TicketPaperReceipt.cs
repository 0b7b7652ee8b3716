/*
 * Holds one paper-ticket receipt record as a serializable class whose 23 private fields are
 * exposed through properties, plus an extra SaveListState flag. An instance is built in one of
 * four ways: the empty constructor keeps the field initializers, the copy constructor reads
 * another instance's properties, the full constructor takes every field as an argument, and the
 * DataRow constructor reads columns named like the properties, replacing database nulls with zero,
 * an empty string or the current time. Every record property except F_Id has a setter, so the
 * identifier can only come from a constructor.
 */
using System;
using System.Data;

namespace Inventory.Model
{
    /// <summary>
    /// Tb_TicketPaperReceipt:纸票领取登记
    /// </summary>
    [Serializable]
    public  class Tb_TicketPaperReceipt
    {
        /// <summary>
        /// Leaves every field at its initializer: numbers at zero, strings empty, and both dates at
        /// the moment of construction, so two instances built at different times differ in
        /// F_ReceiptDate and F_CreateDate.
        /// </summary>
        public Tb_TicketPaperReceipt()
        { }
        #region Model
        /// <summary>
        /// Read-only from outside, because the F_Id property has only a getter; its value comes
        /// from one of the constructors or stays 0.
        /// </summary>
        int f_Id;
        string f_OrderNo = string.Empty;
        int f_SaleOrganId;
        string f_SaleUser = string.Empty;
        string f_SaleUserOther = string.Empty;
        int f_PrjPlayId;
        string f_PrjPlayName = string.Empty;
        int f_TicketPaperReceiptCount;
        int f_TicketPaperUsedCount;
        int f_TicketPaperVoidCount;
        int f_TicketPaperLastCount;
        decimal f_PettyCash;
        /// <summary>
        /// DateTime.Now is evaluated for each instance when the field initializer runs, before any
        /// constructor body, so the copy, full and DataRow constructors then overwrite it.
        /// </summary>
        DateTime f_ReceiptDate = DateTime.Now;
        int f_GoodsId;
        int f_DepotId;
        string f_UserName = string.Empty;
        string f_OldOrderNo = string.Empty;
        string f_Desc = string.Empty;
        /// <summary>
        /// Stored as a byte, so state codes range from 0 to 255.
        /// </summary>
        byte f_StateId;
        string f_AuthorId = string.Empty;
        DateTime f_CreateDate = DateTime.Now;
        int f_OrganId;
        byte f_Source;
        #region model

        /// <summary>
        /// 复制一个对象
        /// </summary>
        /// <param name="mMode"></param>
        public Tb_TicketPaperReceipt(Tb_TicketPaperReceipt mMode)
        {
            // Copies field by field through the source's public getters, including F_Id; a null
            // source throws NullReferenceException on this first read. String references are
            // shared, which is harmless because strings are immutable.
            f_Id = mMode.F_Id;
            f_OrderNo = mMode.F_OrderNo;
            f_SaleOrganId = mMode.F_SaleOrganId;
            f_SaleUser = mMode.F_SaleUser;
            f_SaleUserOther = mMode.F_SaleUserOther;
            f_PrjPlayId = mMode.F_PrjPlayId;
            f_PrjPlayName = mMode.F_PrjPlayName;
            f_TicketPaperReceiptCount = mMode.F_TicketPaperReceiptCount;
            f_TicketPaperUsedCount = mMode.F_TicketPaperUsedCount;
            f_TicketPaperVoidCount = mMode.F_TicketPaperVoidCount;
            f_TicketPaperLastCount = mMode.F_TicketPaperLastCount;
            f_PettyCash = mMode.F_PettyCash;
            f_ReceiptDate = mMode.F_ReceiptDate;
            f_GoodsId = mMode.F_GoodsId;
            f_DepotId = mMode.F_DepotId;
            f_UserName = mMode.F_UserName;
            f_OldOrderNo = mMode.F_OldOrderNo;
            f_Desc = mMode.F_Desc;
            f_StateId = mMode.F_StateId;
            f_AuthorId = mMode.F_AuthorId;
            f_CreateDate = mMode.F_CreateDate;
            f_OrganId = mMode.F_OrganId;
            // SaveListState is not among the copied values, so the copy starts with it at 0
            // whatever the source holds.
            f_Source = mMode.F_Source;
        }
        /// <summary>
        /// Assigns each argument unchanged, in the same order as the numbered names in
        /// Tb_TicketPaperReceiptParameter; unlike the DataRow constructor it does not turn null
        /// strings into empty ones, so a null argument stays null.
        /// </summary>
        public Tb_TicketPaperReceipt(int f_Id, string f_OrderNo, int f_SaleOrganId, string f_SaleUser, string f_SaleUserOther, int f_PrjPlayId, string f_PrjPlayName, int f_TicketPaperReceiptCount, int f_TicketPaperUsedCount, int f_TicketPaperVoidCount, int f_TicketPaperLastCount, decimal f_PettyCash, DateTime f_ReceiptDate, int f_GoodsId, int f_DepotId, string f_UserName, string f_OldOrderNo, string f_Desc, byte f_StateId, string f_AuthorId, DateTime f_CreateDate, int f_OrganId, byte f_Source)
        {
            this.f_Id = f_Id;
            this.f_OrderNo = f_OrderNo;
            this.f_SaleOrganId = f_SaleOrganId;
            this.f_SaleUser = f_SaleUser;
            this.f_SaleUserOther = f_SaleUserOther;
            this.f_PrjPlayId = f_PrjPlayId;
            this.f_PrjPlayName = f_PrjPlayName;
            this.f_TicketPaperReceiptCount = f_TicketPaperReceiptCount;
            this.f_TicketPaperUsedCount = f_TicketPaperUsedCount;
            this.f_TicketPaperVoidCount = f_TicketPaperVoidCount;
            this.f_TicketPaperLastCount = f_TicketPaperLastCount;
            this.f_PettyCash = f_PettyCash;
            this.f_ReceiptDate = f_ReceiptDate;
            this.f_GoodsId = f_GoodsId;
            this.f_DepotId = f_DepotId;
            this.f_UserName = f_UserName;
            this.f_OldOrderNo = f_OldOrderNo;
            this.f_Desc = f_Desc;
            this.f_StateId = f_StateId;
            this.f_AuthorId = f_AuthorId;
            this.f_CreateDate = f_CreateDate;
            this.f_OrganId = f_OrganId;
            this.f_Source = f_Source;
        }

        /// <summary>
        /// Checks each column with IsNull before reading it, so a database null becomes 0, an empty
        /// string or the current time; a column absent from the row's table makes IsNull throw
        /// ArgumentException.
        /// </summary>
        public Tb_TicketPaperReceipt(DataRow dr)
        {
            // These casts are unboxing conversions that need the exact stored type: an int value
            // works, but a value stored as long, short or decimal throws InvalidCastException
            // instead of being converted.
            f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            f_OrderNo = dr.IsNull("F_OrderNo") ? string.Empty : (string)dr["F_OrderNo"];
            f_SaleOrganId = dr.IsNull("F_SaleOrganId") ? 0 : (int)dr["F_SaleOrganId"];
            f_SaleUser = dr.IsNull("F_SaleUser") ? string.Empty : (string)dr["F_SaleUser"];
            f_SaleUserOther = dr.IsNull("F_SaleUserOther") ? string.Empty : (string)dr["F_SaleUserOther"];
            f_PrjPlayId = dr.IsNull("F_PrjPlayId") ? 0 : (int)dr["F_PrjPlayId"];
            f_PrjPlayName = dr.IsNull("F_PrjPlayName") ? string.Empty : (string)dr["F_PrjPlayName"];
            f_TicketPaperReceiptCount = dr.IsNull("F_TicketPaperReceiptCount") ? 0 : (int)dr["F_TicketPaperReceiptCount"];
            f_TicketPaperUsedCount = dr.IsNull("F_TicketPaperUsedCount") ? 0 : (int)dr["F_TicketPaperUsedCount"];
            f_TicketPaperVoidCount = dr.IsNull("F_TicketPaperVoidCount") ? 0 : (int)dr["F_TicketPaperVoidCount"];
            f_TicketPaperLastCount = dr.IsNull("F_TicketPaperLastCount") ? 0 : (int)dr["F_TicketPaperLastCount"];
            // The literal 0 is an int widened to decimal, so a null petty cash reads as 0m.
            f_PettyCash = dr.IsNull("F_PettyCash") ? 0 : (decimal)dr["F_PettyCash"];
            // A null date becomes the time of loading rather than a stored value, so loading the
            // same row twice can give different dates.
            f_ReceiptDate = dr.IsNull("F_ReceiptDate") ? DateTime.Now : (DateTime)dr["F_ReceiptDate"];
            f_GoodsId = dr.IsNull("F_GoodsId") ? 0 : (int)dr["F_GoodsId"];
            f_DepotId = dr.IsNull("F_DepotId") ? 0 : (int)dr["F_DepotId"];
            f_UserName = dr.IsNull("F_UserName") ? string.Empty : (string)dr["F_UserName"];
            f_OldOrderNo = dr.IsNull("F_OldOrderNo") ? string.Empty : (string)dr["F_OldOrderNo"];
            f_Desc = dr.IsNull("F_Desc") ? string.Empty : (string)dr["F_Desc"];
            // The non-null branch needs the column to hold a byte; a stored int such as 2 throws
            // InvalidCastException instead of becoming state 2.
            f_StateId = dr.IsNull("F_StateId") ? Convert.ToByte(0) : (byte)dr["F_StateId"];
            f_AuthorId = dr.IsNull("F_AuthorId") ? string.Empty : (string)dr["F_AuthorId"];
            f_CreateDate = dr.IsNull("F_CreateDate") ? DateTime.Now : (DateTime)dr["F_CreateDate"];
            f_OrganId = dr.IsNull("F_OrganId") ? 0 : (int)dr["F_OrganId"];
            f_Source = dr.IsNull("F_Source") ? Convert.ToByte(0) : (byte)dr["F_Source"];
        }
        /// <summary>
        /// Getter only: callers cannot reassign the identifier after construction.
        /// </summary>
        public int F_Id
        {
            get { return f_Id; }
        }
        /// <summary>
        /// 订单号
        /// </summary>
        public string F_OrderNo
        {
            // The setter stores the value as given, so null is accepted here even though the empty
            // and DataRow constructors start the field as an empty string.
            set { f_OrderNo = value; }
            get { return f_OrderNo; }
        }
        /// <summary>
        /// 销售点编号
        /// </summary>
        public int F_SaleOrganId
        {
            set { f_SaleOrganId = value; }
            get { return f_SaleOrganId; }
        }
        /// <summary>
        /// 销售点负责人
        /// </summary>
        public string F_SaleUser
        {
            set { f_SaleUser = value; }
            get { return f_SaleUser; }
        }
        /// <summary>
        /// 其他人员
        /// </summary>
        public string F_SaleUserOther
        {
            set { f_SaleUserOther = value; }
            get { return f_SaleUserOther; }
        }
        /// <summary>
        /// 玩法编号
        /// </summary>
        public int F_PrjPlayId
        {
            set { f_PrjPlayId = value; }
            get { return f_PrjPlayId; }
        }
        /// <summary>
        /// 玩法名称
        /// </summary>
        public string F_PrjPlayName
        {
            set { f_PrjPlayName = value; }
            get { return f_PrjPlayName; }
        }
        /// <summary>
        /// 纸票领取数
        /// </summary>
        public int F_TicketPaperReceiptCount
        {
            // No property checks the ticket counts against each other, so the receipt, used, void
            // and remaining counts can be set independently, including to negative values.
            set { f_TicketPaperReceiptCount = value; }
            get { return f_TicketPaperReceiptCount; }
        }
        /// <summary>
        /// 纸票用过数
        /// </summary>
        public int F_TicketPaperUsedCount
        {
            set { f_TicketPaperUsedCount = value; }
            get { return f_TicketPaperUsedCount; }
        }
        /// <summary>
        /// 纸票作废数
        /// </summary>
        public int F_TicketPaperVoidCount
        {
            set { f_TicketPaperVoidCount = value; }
            get { return f_TicketPaperVoidCount; }
        }
        /// <summary>
        /// 纸票库存数
        /// </summary>
        public int F_TicketPaperLastCount
        {
            set { f_TicketPaperLastCount = value; }
            get { return f_TicketPaperLastCount; }
        }
        /// <summary>
        /// 备用金
        /// </summary>
        public decimal F_PettyCash
        {
            set { f_PettyCash = value; }
            get { return f_PettyCash; }
        }
        /// <summary>
        /// 出单日期
        /// </summary>
        public DateTime F_ReceiptDate
        {
            set { f_ReceiptDate = value; }
            get { return f_ReceiptDate; }
        }
        /// <summary>
        /// 货物Id
        /// </summary>
        public int F_GoodsId
        {
            set { f_GoodsId = value; }
            get { return f_GoodsId; }
        }
        /// <summary>
        /// 仓库编号
        /// </summary>
        public int F_DepotId
        {
            set { f_DepotId = value; }
            get { return f_DepotId; }
        }
        /// <summary>
        /// 往来单位名称
        /// </summary>
        public string F_UserName
        {
            set { f_UserName = value; }
            get { return f_UserName; }
        }
        /// <summary>
        /// 原单据编号
        /// </summary>
        public string F_OldOrderNo
        {
            set { f_OldOrderNo = value; }
            get { return f_OldOrderNo; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string F_Desc
        {
            set { f_Desc = value; }
            get { return f_Desc; }
        }
        /// <summary>
        /// 单据状态： 1：已保存，2：已审核，3：已撤销，4：已作废, 5:销售点领取, 6:已上报 7: 省中心审核，8: 中心审核
        /// </summary>
        public byte F_StateId
        {
            // Any byte is accepted, including 0, which the empty and DataRow constructors use for
            // a missing state and which lies outside the listed codes 1 to 8.
            set { f_StateId = value; }
            get { return f_StateId; }
        }
        /// <summary>
        /// 制单人
        /// </summary>
        public string F_AuthorId
        {
            set { f_AuthorId = value; }
            get { return f_AuthorId; }
        }
        /// <summary>
        /// 制单日期
        /// </summary>
        public DateTime F_CreateDate
        {
            set { f_CreateDate = value; }
            get { return f_CreateDate; }
        }
        /// <summary>
        /// 市分公司编号
        /// </summary>
        public int F_OrganId
        {
            set { f_OrganId = value; }
            get { return f_OrganId; }
        }
        /// <summary>
        /// 单据来源 1：上报， 2：手机APP
        /// </summary>
        public byte F_Source
        {
            // As with the state, 0 marks an unset source and lies outside the two listed codes.
            set { f_Source = value; }
            get { return f_Source; }
        }
        /// <summary>
        /// 保存列表的状态
        /// </summary>
        private byte saveListState = 0;
        /// <summary>
        /// 保存列表的状态
        /// </summary>
        public byte SaveListState
        {
            // SaveListState is not one of the record's columns: only its initializer sets it, the
            // parameter class has no name for it, and neither the copy nor the DataRow constructor
            // carries it over.
            get { return saveListState; }
            set { saveListState = value; }
        }
        #endregion Model

        #endregion Model
    }
}
