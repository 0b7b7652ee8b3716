/*
 * Extends the seat model Tb_PrjPlaySeatPicAreaSeat with ticket, price, print and check-in details
 * for one ordered seat. The constructor starts from a fresh base object and copies each listed
 * seat property from an existing seat. The extra properties are plain get and set pairs over
 * private fields. Those fields start at null, 0, false or DateTime.MinValue until a caller fills
 * them. Nothing in the class derives one value from another, so callers set each one separately.
 */
using System;
using PrjPlay.Model;
using System.Drawing;

namespace Order.Client.Engine
{  
    /// <summary>
    /// Inheriting lets the object stand wherever a Tb_PrjPlaySeatPicAreaSeat is expected, carrying
    /// the copied seat data plus the order fields below.
    /// </summary>
    public class Tb_OrderItem_SeatDto : Tb_PrjPlaySeatPicAreaSeat
    {
        #region 构造
        /// <summary>
        /// base() runs first, then each property listed below is assigned from mMode; any base
        /// property not listed keeps the value base() gives it. A null mMode throws
        /// NullReferenceException on the first read.
        /// </summary>
        public Tb_OrderItem_SeatDto(Tb_PrjPlaySeatPicAreaSeat mMode) :base()
        {
            this.F_Id = mMode.F_Id;
            this.F_RowId = mMode.F_RowId;
            this.F_RowNo = mMode.F_RowNo;
            this.F_RowName = mMode.F_RowName;
            this.F_RowNameEn = mMode.F_RowNameEn;
            this.F_Seat = mMode.F_Seat;
            this.F_Ex1Id = mMode.F_Ex1Id;
            this.F_Ex1ValueEx = mMode.F_Ex1ValueEx;
            this.F_Ex1ValueExEn = mMode.F_Ex1ValueExEn;
            this.F_Ex1Name = mMode.F_Ex1Name;
            this.F_Ex1NameEn = mMode.F_Ex1NameEn;
            this.F_Ex2Id = mMode.F_Ex2Id;
            this.F_Ex2ValueEx = mMode.F_Ex2ValueEx;
            this.F_Ex2ValueExEn = mMode.F_Ex2ValueExEn;
            this.F_Ex2Name = mMode.F_Ex2Name;
            this.F_Ex2NameEn = mMode.F_Ex2NameEn;
            this.F_PrjPlayId = mMode.F_PrjPlayId;
            this.F_PrjPlaySeatPicId = mMode.F_PrjPlaySeatPicId;
            this.F_PrjPlaySeatPicAreaId = mMode.F_PrjPlaySeatPicAreaId;
            this.F_X = mMode.F_X;
            this.F_Y = mMode.F_Y;
            this.F_IsAddSeat = mMode.F_IsAddSeat;
            this.F_Desc = mMode.F_Desc;
            this.F_DescEn = mMode.F_DescEn;
            this.F_PriceId = mMode.F_PriceId;
            this.F_ReserveId = mMode.F_ReserveId;
            this.F_ISBook = mMode.F_ISBook;
            this.F_IsDonate = mMode.F_IsDonate;
            this.F_UnLockTime = mMode.F_UnLockTime;
            this.F_EditStateId = mMode.F_EditStateId;
            this.F_EditMan = mMode.F_EditMan;
            this.F_EditTime = mMode.F_EditTime;
            this.F_OldId = mMode.F_OldId;
            this.F_UserLockNo = mMode.F_UserLockNo;
        }
        #endregion
        
        #region 已检票，已打印
        /// <summary>
        /// Display name for the area, kept apart from the F_PrjPlaySeatPicAreaId copied in the
        /// constructor; null until set.
        /// </summary>
        private string f_PrjPlaySeatPicAreaIdName;
        public string F_PrjPlaySeatPicAreaIdName
        {
            get { return f_PrjPlaySeatPicAreaIdName; }
            set { f_PrjPlaySeatPicAreaIdName = value; }
        }


        /// <summary>
        /// Name text filled by callers; null until assigned.
        /// </summary>
        private string f_ExName;
        public string F_ExName
        {
            get { return f_ExName; }
            set { f_ExName = value; }
        }

        /// <summary>
        /// Holds a reference to the price icon bitmap supplied by the caller; null until set.
        /// </summary>
        private Bitmap _F_PriceIdImg = null;
        //座位价格图标
        public Bitmap F_PriceIdImg
        {
            set { _F_PriceIdImg = value; }
            get { return _F_PriceIdImg; }
        }

        /// <summary>
        /// Seat price, starting at 0m and never derived from F_PriceId here.
        /// </summary>
        private decimal _F_Price = 0m;
        //座位价格
        public decimal F_Price
        {
            set { _F_Price = value; }
            get { return _F_Price; }
        }

        /// <summary>
        /// Backing field for ItemF_StateIdName, holding the state as display text.
        /// </summary>
        string ItemF_StateIdName1;
        /// <summary>
        /// 记录状态（中文）
        /// </summary>
        public string ItemF_StateIdName
        {
            get { return ItemF_StateIdName1; }
            set { ItemF_StateIdName1 = value; }
        }

        /// <summary>
        /// Numeric state code, starting at 0; its public property is named oItemF_StateId.
        /// </summary>
        byte ItemF_StateId1 = 0;
        /// <summary>
        /// 记录状态编号
        /// </summary>
        public byte oItemF_StateId
        {
            get { return ItemF_StateId1; }
            set { ItemF_StateId1 = value; }
        }

        /// <summary>
        /// Starts at 0 until a ticket number is assigned.
        /// </summary>
        int F_TicketNo1 = 0;
        /// <summary>
        /// 当天流水号
        /// </summary>
        public int F_TicketNo
        {
            get { return F_TicketNo1; }
            set { F_TicketNo1 = value; }
        }

        /// <summary>
        /// F_NetPrice and F_NetPriceNew are separate fields; setting one leaves the other
        /// unchanged, and both start at 0m.
        /// </summary>
        private decimal F_NetPrice1 = 0m;
        /// <summary>
        /// 原票价
        /// </summary>
        public decimal F_NetPrice
        {
            get { return F_NetPrice1; }
            set { F_NetPrice1 = value; }
        }

        /// <summary>
        /// Likewise independent of F_SaleMoneyNew; both start at 0m.
        /// </summary>
        private decimal F_SaleMoney1 = 0m;
        /// <summary>
        /// 销售票价
        /// </summary>
        public decimal F_SaleMoney
        {
            get { return F_SaleMoney1; }
            set { F_SaleMoney1 = value; }
        }

        /// <summary>
        /// Despite its name, this field holds the ticket type name text exposed by
        /// F_TicketTypeIdName.
        /// </summary>
        private string F_TicketTypeId;
        /// <summary>
        /// 票类型（中文）
        /// </summary>
        public string F_TicketTypeIdName
        {
            get { return F_TicketTypeId; }
            set { F_TicketTypeId = value; }
        }

        private string F_ClinetUser1;
        /// <summary>
        /// 移动客户端
        /// </summary>
        public string F_ClinetUser
        {
            get { return F_ClinetUser1; }
            set { F_ClinetUser1 = value; }
        }

        private string F_BarCode1;
        /// <summary>
        /// 条码
        /// </summary>
        public string F_BarCode
        {
            get { return F_BarCode1; }
            set { F_BarCode1 = value; }
        }

        /// <summary>
        /// Despite its name, this field holds the sale source name text exposed by
        /// F_SalePolicyIdName.
        /// </summary>
        private string F_SalePolicyId;
        /// <summary>
        /// 销售来源（中文）
        /// </summary>
        public string F_SalePolicyIdName
        {
            get { return F_SalePolicyId; }
            set { F_SalePolicyId = value; }
        }

        /// <summary>
        /// Unset start and end times read as DateTime.MinValue, and nothing here keeps the start
        /// before the end.
        /// </summary>
        private DateTime F_CheckTimeStart1;
        /// <summary>
        /// 有效入场开始时间
        /// </summary>
        public DateTime F_CheckTimeStart 
        {
            get { return F_CheckTimeStart1; }
            set { F_CheckTimeStart1 = value; }
        }

        private DateTime F_CheckTimeEnd1;
        /// <summary>
        /// 有效入场结束时间
        /// </summary>
        public DateTime F_CheckTimeEnd
        {
            get { return F_CheckTimeEnd1; }
            set { F_CheckTimeEnd1 = value; }
        }

        /// <summary>
        /// Starts false until a caller marks the seat as printed.
        /// </summary>
        private bool IsPrint1 =false;
        /// <summary>
        /// 打印
        /// </summary>
        public bool IsPrint 
        {
            get { return IsPrint1; }
            set { IsPrint1 = value; }
        }
        private string F_EditStateIdName1;
        /// <summary>
        /// 编辑状态名称
        /// </summary>
        public string F_EditStateIdName
        {
            get { return F_EditStateIdName1; }
            set { F_EditStateIdName1 = value; }
        }

        private string F_PrintUser1;
        public string F_PrintUser
        {
            get { return F_PrintUser1; }
            set { F_PrintUser1 = value; }
        }

        /// <summary>
        /// Print date is kept as text, so its format is whatever the caller writes.
        /// </summary>
        private string F_PrintDate1;
        public string F_PrintDate
        {
            get { return F_PrintDate1; }
            set { F_PrintDate1 = value; }
        }

        /// <summary>
        /// Allowed entry count starts at 0 until set.
        /// </summary>
        private int F_CheckAllowCount1 = 0;
        /// <summary>
        /// 单票次允许进入次数
        /// </summary>
        public int F_CheckAllowCount
        {
            get { return F_CheckAllowCount1; }
            set { F_CheckAllowCount1 = value; }
        }

        /// <summary>
        /// Device count per ticket starts at 0 until set.
        /// </summary>
        private int F_CheckSingleEquipmentCount1 = 0;
        /// <summary>
        /// 单票PDA个数
        /// </summary>

        public int F_CheckSingleEquipmentCount
        {
            get { return F_CheckSingleEquipmentCount1; }
            set { F_CheckSingleEquipmentCount1 = value; }
        }

        /// <summary>
        /// The new net price is stored separately from F_NetPrice and starts at 0m.
        /// </summary>
        private decimal F_NetPrice1New = 0m;
        /// <summary>
        /// 原票价 新的
        /// </summary>
        public decimal F_NetPriceNew
        {
            get { return F_NetPrice1New; }
            set { F_NetPrice1New = value; }
        }

        /// <summary>
        /// The new sale price is stored separately from F_SaleMoney and starts at 0m.
        /// </summary>
        private decimal F_SaleMoney1New = 0m;
        /// <summary>
        /// 销售票价 新的
        /// </summary>
        public decimal F_SaleMoneyNew
        {
            get { return F_SaleMoney1New; }
            set { F_SaleMoney1New = value; }
        }
        #endregion
    }
}
