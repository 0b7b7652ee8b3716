/*
 * Wraps a Tb_PrjPlay model with extra display and statistics values. The constructor copies the
 * listed base properties from an existing model. The added properties hold lookup names, order
 * counts, and count and money pairs, which start at zero or an empty string. None of the added
 * values are computed here, so whoever builds the object must set them after construction. Every
 * added setter only stores the value, skipping the store when it equals the current one.
 */
using System.Data.SqlClient;

namespace PrjPlay.Client.Engine
{
    /// <summary>
    /// Inherits every property of Tb_PrjPlay, so an instance can be passed wherever that model is
    /// expected while it carries the extra values.
    /// </summary>
    public class Tb_PrjPlay_Dto : PrjPlay.Model.Tb_PrjPlay
    {
        #region 公有变量


        /// <summary>
        /// Backing fields for the count and money properties further down. All start at zero, and
        /// the constructor leaves them there.
        /// </summary>
        private int f_SaleCount = 0;
        private decimal f_SaleMoney = 0;
        private int f_FreeCount = 0;
        private decimal f_FreeMoney = 0;
        private int f_WorkCount = 0;
        private decimal f_WorkMoney = 0;
        private int f_LastCount = 0;
        private decimal f_LastMoney = 0;
        private int f_TotalCount = 0;
        private decimal f_TotalMoney = 0; 
        #endregion

        /// <summary>
        /// base() builds an empty model, and then each listed property is copied one by one from
        /// mMode. A null mMode throws NullReferenceException at the first copy. Base properties not
        /// named below keep the values base() gave them, so a property added to Tb_PrjPlay needs
        /// its own line here to be carried over.
        /// </summary>
        public Tb_PrjPlay_Dto(PrjPlay.Model.Tb_PrjPlay mMode):base()
        {
            this.F_Id=mMode.F_Id;
            this.F_PrjId=mMode.F_PrjId;
            this.F_OrderNo=mMode.F_OrderNo;
            this.F_VenueId=mMode.F_VenueId;
            this.F_No=mMode.F_No;
            this.F_PrjName=mMode.F_PrjName;
            this.F_PrjNameEn=mMode.F_PrjNameEn;
            this.F_ParentTypeId=mMode.F_ParentTypeId;
            this.F_ChildTypeId=mMode.F_ChildTypeId;
            this.F_PerformDate=mMode.F_PerformDate;
            this.F_PlayLen=mMode.F_PlayLen;
            this.F_Desc=mMode.F_Desc;
            this.F_DescEn=mMode.F_DescEn;
            this.F_Url=mMode.F_Url;
            this.F_StartSaleTime=mMode.F_StartSaleTime;
            this.F_EndSaleTime=mMode.F_EndSaleTime;
            this.F_Organizer=mMode.F_Organizer;
            this.F_OrganizerExId=mMode.F_OrganizerExId;
            this.F_PlayTypeId=mMode.F_PlayTypeId;
            this.F_SellTypeId=mMode.F_SellTypeId;
            this.F_BussinessTypeId=mMode.F_BussinessTypeId;
            this.F_OrganId=mMode.F_OrganId;
            this.F_AuthorId=mMode.F_AuthorId;
            this.F_Undertaker=mMode.F_Undertaker;
            this.F_IsMonopoly=mMode.F_IsMonopoly;
            this.F_IsRealName=mMode.F_IsRealName;
            this.F_IsRealNameSeat=mMode.F_IsRealNameSeat;
            this.F_IsRealNameOrder=mMode.F_IsRealNameOrder;
            this.F_IsNoSeat=mMode.F_IsNoSeat;
            this.F_SeatTotalCount=mMode.F_SeatTotalCount;
            this.F_SeatSallCount=mMode.F_SeatSallCount;
            this.F_IsTxaNo=mMode.F_IsTxaNo;
            this.F_TxaNoStart=mMode.F_TxaNoStart;
            this.F_TxaNoEnd=mMode.F_TxaNoEnd;
            this.F_TxaNoLen=mMode.F_TxaNoLen;
            this.F_TxaNoStepLen=mMode.F_TxaNoStepLen;
            this.F_TxaNoFormat=mMode.F_TxaNoFormat;
            this.F_IssueStateId =mMode.F_IssueStateId;
            this.F_IsVenueKey=mMode.F_IsVenueKey;
            this.F_Key=mMode.F_Key;
            this.F_Issuer=mMode.F_Issuer;
            this.F_Auditor=mMode.F_Auditor;
            this.F_EditStateId=mMode.F_EditStateId;
            this.F_EditMan=mMode.F_EditMan;
            this.F_EditTime=mMode.F_EditTime;
            this.F_IsOtherSystem=mMode.F_IsOtherSystem;
            this.F_OtherSystemCode=mMode.F_OtherSystemCode;
            this.F_OtherPrjPlayCode=mMode.F_OtherPrjPlayCode;
            this.F_TicketTypeId=mMode.F_TicketTypeId;
            this.F_IsOtherTicketCode=mMode.F_IsOtherTicketCode;
            this.F_IsCheckSaleDelay=mMode.F_IsCheckSaleDelay;
            this.F_CheckSaleDelay=mMode.F_CheckSaleDelay;
            this.F_CheckTimeStart=mMode.F_CheckTimeStart;
            this.F_CheckTimeEnd=mMode.F_CheckTimeEnd;
            this.F_CheckAllowCount=mMode.F_CheckAllowCount;
            this.F_CheckSingleEquipmentCount=mMode.F_CheckSingleEquipmentCount;
            this.F_IsBespeak=mMode.F_IsBespeak;
            this.F_AdvanceBespeak=mMode.F_AdvanceBespeak;
            this.F_IsDayMaxSaleCount=mMode.F_IsDayMaxSaleCount;
            this.F_MaxDaySaleCount=mMode.F_MaxDaySaleCount;
            this.F_CurrentSaleCount=mMode.F_CurrentSaleCount;
            this.F_CurrentSaleDate=mMode.F_CurrentSaleDate;
            this.F_SyncFrequency=mMode.F_SyncFrequency;
            this.F_SyncTime=mMode.F_SyncTime;
            // Copying stops at base properties. Even when mMode is itself a Tb_PrjPlay_Dto, its
            // counts, money and name values are not carried over.
            this.F_OtherApiUser=mMode.F_OtherApiUser;

        }
        #region 公有属性
        /// <summary>
        /// 订单数
        /// </summary>
        int orderCount = 0;
        /// <summary>
        /// The setter accepts any int, including negative values, with no check.
        /// </summary>
        public int OrderCount
        {
            get { return orderCount; }
            set
            {
                if (orderCount == value) return;
                orderCount = value;
            }
        }
        /// <summary>
        /// 手机白条订单数
        /// </summary>
        int orderMobileCount = 0;
        /// <summary>
        /// Same store-only pattern as OrderCount, backed by orderMobileCount.
        /// </summary>
        public int OrderMobileCount
        {
            get { return orderMobileCount; }
            set
            {
                if (orderMobileCount == value) return;
                orderMobileCount = value;
            }
        }
        /// <summary>
        /// 支付优惠标识
        /// </summary>
        string paydiscounttag = "";
        /// <summary>
        /// Starts as an empty string, not null. Assigning null stores null, since the setter only
        /// compares and assigns.
        /// </summary>
        public string Paydiscounttag
        {
            get { return paydiscounttag; }
            set
            {
                if (paydiscounttag == value) return;
                paydiscounttag = value;
            }
        }

        //场馆名
        private string f_VenueIdName = "";
        /// <summary>
        /// The *IdName and *Name properties hold display text for id columns copied in the
        /// constructor, for example F_VenueIdName next to F_VenueId. They start empty, and nothing
        /// here looks the text up.
        /// </summary>
        public string F_VenueIdName
        {
            get { return f_VenueIdName; }
            set
            {
                if (f_VenueIdName == value) return;
                f_VenueIdName = value;
            }
        }

        //编辑状态
        private string f_EditStateIdName = "";
        /// <summary>
        /// Text for F_EditStateId, set by the caller.
        /// </summary>
        public string F_EditStateIdName
        {
            get { return f_EditStateIdName; }
            set
            {
                if (f_EditStateIdName == value) return;
                f_EditStateIdName = value;
            }
        }

        //创作人
        private string f_AuthorIdName = "";
        /// <summary>
        /// Text for F_AuthorId, set by the caller.
        /// </summary>
        public string F_AuthorIdName
        {
            get { return f_AuthorIdName; }
            set
            {
                if (f_AuthorIdName == value) return;
                f_AuthorIdName = value;
            }
        }

        //审核人
        private string f_AuditorName = "";
        /// <summary>
        /// Text for F_Auditor, set by the caller.
        /// </summary>
        public string F_AuditorName
        {
            get { return f_AuditorName; }
            set
            {
                if (f_AuditorName == value) return;
                f_AuditorName = value;
            }
        }

        //签发人
        private string f_IssuerName = "";
        /// <summary>
        /// Text for F_Issuer, set by the caller.
        /// </summary>
        public string F_IssuerName
        {
            get { return f_IssuerName; }
            set
            {
                if (f_IssuerName == value) return;
                f_IssuerName = value;
            }
        }

        //机构构名
        private string f_OrganIdName = "";
        /// <summary>
        /// Text for F_OrganId, set by the caller.
        /// </summary>
        public string F_OrganIdName
        {
            get { return f_OrganIdName; }
            set
            {
                if (f_OrganIdName == value) return;
                f_OrganIdName = value;
            }
        }


        //项目名称
        private string f_PrjIdName = "";
        /// <summary>
        /// Text for F_PrjId, set by the caller.
        /// </summary>
        public string F_PrjIdName
        {
            get { return f_PrjIdName; }
            set
            {
                if (f_PrjIdName == value) return;
                f_PrjIdName = value;
            }
        }

        #endregion

        #region 公有属性
        /// <summary>
        /// 即时售票量
        /// </summary>
        public int F_SaleCount
        {
            // Each *Count int here is paired with a *Money decimal of the same kind. The pairs are
            // independent, and no setter updates any other property.
            get { return f_SaleCount; }
            set
            {
                if (f_SaleCount == value) return;
                f_SaleCount = value;
            }
        }

        /// <summary>
        /// 即时售票金额
        /// </summary>
        public decimal F_SaleMoney
        {
            // decimal keeps money values exact in base ten. For example, adding 0.1 ten times
            // gives exactly 1.0, which double does not.
            get { return f_SaleMoney; }
            set
            {
                if (f_SaleMoney == value) return;
                f_SaleMoney = value;
            }
        }

        /// <summary>
        /// 赠票量
        /// </summary>
        public int F_FreeCount
        {
            get { return f_FreeCount; }
            set
            {
                if (f_FreeCount == value) return;
                f_FreeCount = value;
            }
        }

        /// <summary>
        /// 赠票金额
        /// </summary>
        public decimal F_FreeMoney
        {
            get { return f_FreeMoney; }
            set
            {
                if (f_FreeMoney == value) return;
                f_FreeMoney = value;
            }
        }

        /// <summary>
        /// 工作票量
        /// </summary>
        public int F_WorkCount
        {
            get { return f_WorkCount; }
            set
            {
                if (f_WorkCount == value) return;
                f_WorkCount = value;
            }
        }

        /// <summary>
        /// 工作票金额
        /// </summary>
        public decimal F_WorkMoney
        {
            get { return f_WorkMoney; }
            set
            {
                if (f_WorkMoney == value) return;
                f_WorkMoney = value;
            }
        }

        /// <summary>
        /// 制票量
        /// </summary>
        public int F_TotalCount
        {
            // F_TotalCount and F_TotalMoney are stored values, not sums. For example, with
            // F_SaleCount 10 and F_FreeCount 2, F_TotalCount still reads 0 until it is set.
            get { return f_TotalCount; }
            set
            {
                if (f_TotalCount == value) return;
                f_TotalCount = value;
            }
        }

        /// <summary>
        /// 制票金额
        /// </summary>
        public decimal F_TotalMoney
        {
            get { return f_TotalMoney; }
            set
            {
                if (f_TotalMoney == value) return;
                f_TotalMoney = value;
            }
        }

        /// <summary>
        /// 售后票量
        /// </summary>
        public int F_LastCount
        {
            // Like the other pairs, this defaults to 0 and accepts any value, including negative
            // ones.
            get { return f_LastCount; }
            set
            {
                if (f_LastCount == value) return;
                f_LastCount = value;
            }
        }

        /// <summary>
        /// 售后票金额
        /// </summary>
        public decimal F_LastMoney
        {
            // Kept apart from F_LastCount. Setting one does not change the other, so the caller
            // must keep the pair consistent.
            get { return f_LastMoney; }
            set
            {
                if (f_LastMoney == value) return;
                f_LastMoney = value;
            }
        }

        #endregion

    }
}
