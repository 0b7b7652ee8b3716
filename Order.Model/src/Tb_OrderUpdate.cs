/*
 * Data model for one order update row. It holds the play and order it refers to, the price, count
 * and money before and after the change, discount and settlement values, flags, a validity time
 * and ticket face, the edit and cancel records, a description and an SMS state. Each of the 27
 * columns has a private field and a pass-through property. The copy constructor copies them all
 * from another instance, and the DataRow constructor reads them by name, mapping DBNull to 0,
 * false, an empty string or the current time. SaveListState is neither copied nor loaded and
 * starts at 0.
 */
using System;
using System.Data;

namespace Order.Model
{
    /// <summary>
    /// 数据模型(Tb_OrderUpdate) 订单修改记录（列见 Tb_OrderUpdateParameter）
    /// </summary>
    [Serializable]
    public class Tb_OrderUpdate
    {
        #region 字段
        private int f_Id;
        private int f_PrjPlayId;
        private string f_Name = string.Empty;
        private int f_OrderId;
        private string f_OrderNo = string.Empty;
        private int f_SalePolicyId;
        private int f_PriceId;
        private int f_TotalCount;
        private decimal f_TotalMoney;
        private int f_UpdatePriceId;
        private decimal f_UpdatedTotalMoney;
        private decimal f_Discount;
        /// <summary>
        /// Bool fields start false, the same value a DBNull column loads as.
        /// </summary>
        private bool f_IsDissountRound;
        private decimal f_SettlementMoney;
        private bool f_IsNeedPay;
        /// <summary>
        /// Each of the four DateTime fields starts at local construction time, so an unsaved object
        /// carries that time for the validity, edit, cancel and SMS send dates alike.
        /// </summary>
        private DateTime f_UpdateValidTime = DateTime.Now;
        private int f_UpdateTicketFaceId;
        /// <summary>
        /// Byte states, like f_SmsStatuId below, hold 0 to 255 and load only from byte-typed
        /// values.
        /// </summary>
        private byte f_UpdateStatuId;
        private int f_EditOrganId;
        private string f_EditUser = string.Empty;
        private DateTime f_EditDate = DateTime.Now;
        private int f_CancelOrganId;
        private string f_CancelUser = string.Empty;
        private DateTime f_CancelDate = DateTime.Now;
        private string f_Desc = string.Empty;
        private byte f_SmsStatuId;
        private DateTime f_SmsSendDateTime = DateTime.Now;
        /// <summary>
        /// Not a column: it starts at 0 and neither the copy nor the DataRow constructor touches
        /// it.
        /// </summary>
        private byte saveListState = 0;
        #endregion

        #region 构造
        /// <summary>
        /// Keeps every initializer: numbers 0, bools false, strings empty and dates the
        /// construction time.
        /// </summary>
        public Tb_OrderUpdate()
        {
        }

        /// <summary>
        /// Copies all 27 column values from mMode. SaveListState stays 0, so the copy is not marked
        /// for saving. A null mMode throws NullReferenceException.
        /// </summary>
        public Tb_OrderUpdate(Tb_OrderUpdate mMode)
        {
            f_Id = mMode.F_Id;
            f_PrjPlayId = mMode.F_PrjPlayId;
            f_Name = mMode.F_Name;
            f_OrderId = mMode.F_OrderId;
            f_OrderNo = mMode.F_OrderNo;
            f_SalePolicyId = mMode.F_SalePolicyId;
            f_PriceId = mMode.F_PriceId;
            f_TotalCount = mMode.F_TotalCount;
            f_TotalMoney = mMode.F_TotalMoney;
            f_UpdatePriceId = mMode.F_UpdatePriceId;
            f_UpdatedTotalMoney = mMode.F_UpdatedTotalMoney;
            f_Discount = mMode.F_Discount;
            f_IsDissountRound = mMode.F_IsDissountRound;
            f_SettlementMoney = mMode.F_SettlementMoney;
            f_IsNeedPay = mMode.F_IsNeedPay;
            // Dates are copied as values, so the copy keeps the source's times rather than taking
            // a new DateTime.Now.
            f_UpdateValidTime = mMode.F_UpdateValidTime;
            f_UpdateTicketFaceId = mMode.F_UpdateTicketFaceId;
            f_UpdateStatuId = mMode.F_UpdateStatuId;
            f_EditOrganId = mMode.F_EditOrganId;
            f_EditUser = mMode.F_EditUser;
            f_EditDate = mMode.F_EditDate;
            f_CancelOrganId = mMode.F_CancelOrganId;
            f_CancelUser = mMode.F_CancelUser;
            f_CancelDate = mMode.F_CancelDate;
            f_Desc = mMode.F_Desc;
            f_SmsStatuId = mMode.F_SmsStatuId;
            f_SmsSendDateTime = mMode.F_SmsSendDateTime;
        }

        /// <summary>
        /// Reads each column by name, and a name missing from the table throws ArgumentException.
        /// Each non-null value must already have the exact type it is cast to (Int32, decimal,
        /// bool, byte, string or DateTime), or unboxing throws InvalidCastException.
        /// </summary>
        public Tb_OrderUpdate(DataRow dr)
        {
            f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            f_PrjPlayId = dr.IsNull("F_PrjPlayId") ? 0 : (int)dr["F_PrjPlayId"];
            f_Name = dr.IsNull("F_Name") ? string.Empty : (string)dr["F_Name"];
            f_OrderId = dr.IsNull("F_OrderId") ? 0 : (int)dr["F_OrderId"];
            f_OrderNo = dr.IsNull("F_OrderNo") ? string.Empty : (string)dr["F_OrderNo"];
            f_SalePolicyId = dr.IsNull("F_SalePolicyId") ? 0 : (int)dr["F_SalePolicyId"];
            f_PriceId = dr.IsNull("F_PriceId") ? 0 : (int)dr["F_PriceId"];
            f_TotalCount = dr.IsNull("F_TotalCount") ? 0 : (int)dr["F_TotalCount"];
            // DBNull totals read as 0M, so a null total and a zero total look the same after
            // loading.
            f_TotalMoney = dr.IsNull("F_TotalMoney") ? 0M : (decimal)dr["F_TotalMoney"];
            f_UpdatePriceId = dr.IsNull("F_UpdatePriceId") ? 0 : (int)dr["F_UpdatePriceId"];
            f_UpdatedTotalMoney = dr.IsNull("F_UpdatedTotalMoney") ? 0M : (decimal)dr["F_UpdatedTotalMoney"];
            f_Discount = dr.IsNull("F_Discount") ? 0M : (decimal)dr["F_Discount"];
            // F_IsDissountRound is read under this spelling. A bit column arrives as bool, and
            // DBNull gives false.
            f_IsDissountRound = dr.IsNull("F_IsDissountRound") ? false : (bool)dr["F_IsDissountRound"];
            f_SettlementMoney = dr.IsNull("F_SettlementMoney") ? 0M : (decimal)dr["F_SettlementMoney"];
            f_IsNeedPay = dr.IsNull("F_IsNeedPay") ? false : (bool)dr["F_IsNeedPay"];
            // A null validity time becomes the loading time, which then cannot be told apart from
            // a real stored time.
            f_UpdateValidTime = dr.IsNull("F_UpdateValidTime") ? DateTime.Now : (DateTime)dr["F_UpdateValidTime"];
            f_UpdateTicketFaceId = dr.IsNull("F_UpdateTicketFaceId") ? 0 : (int)dr["F_UpdateTicketFaceId"];
            // F_UpdateStatuId needs a byte value, such as from a tinyint column. An Int32 value
            // throws on the (byte) cast.
            f_UpdateStatuId = dr.IsNull("F_UpdateStatuId") ? Convert.ToByte(0) : (byte)dr["F_UpdateStatuId"];
            f_EditOrganId = dr.IsNull("F_EditOrganId") ? 0 : (int)dr["F_EditOrganId"];
            f_EditUser = dr.IsNull("F_EditUser") ? string.Empty : (string)dr["F_EditUser"];
            f_EditDate = dr.IsNull("F_EditDate") ? DateTime.Now : (DateTime)dr["F_EditDate"];
            f_CancelOrganId = dr.IsNull("F_CancelOrganId") ? 0 : (int)dr["F_CancelOrganId"];
            f_CancelUser = dr.IsNull("F_CancelUser") ? string.Empty : (string)dr["F_CancelUser"];
            f_CancelDate = dr.IsNull("F_CancelDate") ? DateTime.Now : (DateTime)dr["F_CancelDate"];
            f_Desc = dr.IsNull("F_Desc") ? string.Empty : (string)dr["F_Desc"];
            f_SmsStatuId = dr.IsNull("F_SmsStatuId") ? Convert.ToByte(0) : (byte)dr["F_SmsStatuId"];
            // The last column. As with the other dates, DBNull turns into DateTime.Now at load
            // time.
            f_SmsSendDateTime = dr.IsNull("F_SmsSendDateTime") ? DateTime.Now : (DateTime)dr["F_SmsSendDateTime"];
        }
        #endregion

        #region 属性
        /// <summary>
        /// Pass-through properties follow, with no validation or change tracking. Setting one does
        /// not update SaveListState.
        /// </summary>
        public int F_Id
        {
            get { return f_Id; }
            set { f_Id = value; }
        }

        public int F_PrjPlayId
        {
            get { return f_PrjPlayId; }
            set { f_PrjPlayId = value; }
        }

        public string F_Name
        {
            get { return f_Name; }
            set { f_Name = value; }
        }

        public int F_OrderId
        {
            get { return f_OrderId; }
            set { f_OrderId = value; }
        }

        public string F_OrderNo
        {
            get { return f_OrderNo; }
            set { f_OrderNo = value; }
        }

        public int F_SalePolicyId
        {
            get { return f_SalePolicyId; }
            set { f_SalePolicyId = value; }
        }

        public int F_PriceId
        {
            get { return f_PriceId; }
            set { f_PriceId = value; }
        }

        public int F_TotalCount
        {
            get { return f_TotalCount; }
            set { f_TotalCount = value; }
        }

        public decimal F_TotalMoney
        {
            get { return f_TotalMoney; }
            set { f_TotalMoney = value; }
        }

        public int F_UpdatePriceId
        {
            get { return f_UpdatePriceId; }
            set { f_UpdatePriceId = value; }
        }

        public decimal F_UpdatedTotalMoney
        {
            get { return f_UpdatedTotalMoney; }
            set { f_UpdatedTotalMoney = value; }
        }

        public decimal F_Discount
        {
            get { return f_Discount; }
            set { f_Discount = value; }
        }

        /// <summary>
        /// The property keeps the column's spelling F_IsDissountRound, the same string the DataRow
        /// constructor reads.
        /// </summary>
        public bool F_IsDissountRound
        {
            get { return f_IsDissountRound; }
            set { f_IsDissountRound = value; }
        }

        public decimal F_SettlementMoney
        {
            get { return f_SettlementMoney; }
            set { f_SettlementMoney = value; }
        }

        /// <summary>
        /// False both for a new object and for a row whose column is null.
        /// </summary>
        public bool F_IsNeedPay
        {
            get { return f_IsNeedPay; }
            set { f_IsNeedPay = value; }
        }

        /// <summary>
        /// Holds the loaded value or, for a new or null-loaded object, the time of construction or
        /// loading.
        /// </summary>
        public DateTime F_UpdateValidTime
        {
            get { return f_UpdateValidTime; }
            set { f_UpdateValidTime = value; }
        }

        public int F_UpdateTicketFaceId
        {
            get { return f_UpdateTicketFaceId; }
            set { f_UpdateTicketFaceId = value; }
        }

        public byte F_UpdateStatuId
        {
            get { return f_UpdateStatuId; }
            set { f_UpdateStatuId = value; }
        }

        public int F_EditOrganId
        {
            get { return f_EditOrganId; }
            set { f_EditOrganId = value; }
        }

        public string F_EditUser
        {
            get { return f_EditUser; }
            set { f_EditUser = value; }
        }

        public DateTime F_EditDate
        {
            get { return f_EditDate; }
            set { f_EditDate = value; }
        }

        public int F_CancelOrganId
        {
            get { return f_CancelOrganId; }
            set { f_CancelOrganId = value; }
        }

        public string F_CancelUser
        {
            get { return f_CancelUser; }
            set { f_CancelUser = value; }
        }

        public DateTime F_CancelDate
        {
            get { return f_CancelDate; }
            set { f_CancelDate = value; }
        }

        public string F_Desc
        {
            get { return f_Desc; }
            set { f_Desc = value; }
        }

        public byte F_SmsStatuId
        {
            get { return f_SmsStatuId; }
            set { f_SmsStatuId = value; }
        }

        public DateTime F_SmsSendDateTime
        {
            get { return f_SmsSendDateTime; }
            set { f_SmsSendDateTime = value; }
        }

        /// <summary>
        /// 更改数据状态 0-无更改，1-添加，2-修改，3-删除
        /// </summary>
        public byte SaveListState
        {
            // Callers set this to choose the save action. Nothing in this class changes it after
            // construction.
            get { return saveListState; }
            set { saveListState = value; }
        }
        #endregion
    }
}
