/*
 * Holds one corp agent type authorization row for a sale policy: its policy and plan ids, organ
 * id, user list string, flags for user print option and user discount, a price id list string,
 * edit stamp and two per-day sale caps. Beside those stored values it keeps three working values,
 * IsLic, CorpAgentName and SaveListState, that no constructor sets. F_Id has no setter, so only
 * the two parameterized constructors can give a row a non-zero id. Instances are held in the
 * SalePolicyCorpAgentTypeList of Tb_PrjPlaySalePolicy.
 */
using System;

namespace Web.PrjPlay.Model
{
    /// <summary>
    /// 预售计划-跨项目销售政策-供应商类型授权
    /// </summary>
    [Serializable]
    public class Tb_PrjPlaySalePolicyCorpAgentTypeLic
    {
        /// <summary>
        /// Every field keeps its initializer: ids and caps 0, flags false, strings empty,
        /// F_EditDate from DateTime.Now. Because F_Id has no setter, a row built this way keeps id
        /// 0 for its whole life.
        /// </summary>
        public Tb_PrjPlaySalePolicyCorpAgentTypeLic()
        {

        }

        /// <summary>
        /// Copies every stored value from mMode, F_Id included, through its public properties.
        /// IsLic, CorpAgentName and SaveListState are not copied and restart at false, empty and 0.
        /// A null mMode throws NullReferenceException before any field is written.
        /// </summary>
        public Tb_PrjPlaySalePolicyCorpAgentTypeLic(Tb_PrjPlaySalePolicyCorpAgentTypeLic mMode)
        {
            this.f_Id = mMode.F_Id;
            this.f_PrjPlaySalePolicyId = mMode.F_PrjPlaySalePolicyId;
            this.f_SalePolicyCodeId = mMode.F_SalePolicyCodeId;
            this.f_PrjPlayId = mMode.F_PrjPlayId;
            this.f_OrganId = mMode.F_OrganId;
            this.f_User = mMode.F_User;
            this.f_IsUserPrintOption = mMode.F_IsUserPrintOption;
            this.f_IsUserDiscount = mMode.F_IsUserDiscount;
            this.f_PriceIdList = mMode.F_PriceIdList;
            this.f_EditUser = mMode.F_EditUser;
            this.f_EditDate = mMode.F_EditDate;
            this.f_CorpAgentTypeId = mMode.F_CorpAgentTypeId;
            this.f_WebProjectId = mMode.F_WebProjectId;
            this.f_WebPrjPlayId = mMode.F_WebPrjPlayId;
            this.f_MaxDaySaleCount = mMode.F_MaxDaySaleCount;
            this.f_MaxDayUserSaleCount = mMode.F_MaxDayUserSaleCount;
        }

        /// <summary>
        /// Parameters have the same names as the fields, so each assignment depends on the this.
        /// prefix. A string argument passed as null replaces the empty-string default.
        /// </summary>
        public Tb_PrjPlaySalePolicyCorpAgentTypeLic(int f_Id, int f_PrjPlaySalePolicyId, int f_SalePolicyCodeId, int f_PrjPlayId, int f_OrganId, string f_User, bool f_IsUserPrintOption, bool f_IsUserDiscount, string f_PriceIdList, string f_EditUser, DateTime f_EditDate, int f_CorpAgentTypeId, int f_WebProjectId, int f_WebPrjPlayId, int f_MaxDaySaleCount, int f_MaxDayUserSaleCount)
        {
            this.f_Id = f_Id;
            this.f_PrjPlaySalePolicyId = f_PrjPlaySalePolicyId;
            this.f_SalePolicyCodeId = f_SalePolicyCodeId;
            this.f_PrjPlayId = f_PrjPlayId;
            this.f_OrganId = f_OrganId;
            this.f_User = f_User;
            this.f_IsUserPrintOption = f_IsUserPrintOption;
            this.f_IsUserDiscount = f_IsUserDiscount;
            this.f_PriceIdList = f_PriceIdList;
            this.f_EditUser = f_EditUser;
            this.f_EditDate = f_EditDate;
            this.f_CorpAgentTypeId = f_CorpAgentTypeId;
            this.f_WebProjectId = f_WebProjectId;
            this.f_WebPrjPlayId = f_WebPrjPlayId;
            this.f_MaxDaySaleCount = f_MaxDaySaleCount;
            this.f_MaxDayUserSaleCount = f_MaxDayUserSaleCount;
        }


        private int f_Id; //ID
        /// <summary>
        /// Set independently of the owning policy; this class does not tie it to that
        /// Tb_PrjPlaySalePolicy's F_Id.
        /// </summary>
        private int f_PrjPlaySalePolicyId; //预售计划销售政策唯一标识
        private int f_SalePolicyCodeId; //销售政策ID
        private int f_PrjPlayId; //预售计划ID
        private int f_OrganId; //机构ID
        /// <summary>
        /// User and price id lists are single strings stored as given; this class neither splits
        /// nor validates them.
        /// </summary>
        private string f_User = string.Empty; //机构用户列表Id
        private bool f_IsUserPrintOption; //是否用户可调整打印方式
        private bool f_IsUserDiscount; //是否允许用户调整折扣
        private string f_PriceIdList = string.Empty; //用户价格政策调整列表ID
        private string f_EditUser = string.Empty; //编辑人
        private DateTime f_EditDate = DateTime.Now; //编辑时间
        private int f_CorpAgentTypeId; //供应商类型ID
        private int f_WebProjectId; //前台跨项目ID
        private int f_WebPrjPlayId; //前台跨项目预售计划ID

        /// <summary>
        /// Daily caps are plain ints with no range check. 0 is both the default and a storable
        /// value, and this class gives it no special meaning.
        /// </summary>
        private int f_MaxDaySaleCount; //机构每天可预售张数
        private int f_MaxDayUserSaleCount; //用户每天可预售张数

        /// <summary>
        /// Written only through IsLic and CorpAgentName; no constructor sets or copies either
        /// value.
        /// </summary>
        private bool isLic = false; //授权机构是否包括该机构
        private string corpAgentName = ""; //机构名称


        /// <summary>
        /// 新旧客户端标识(新客户端是用于update 在save.ashx中进行判断，老的客户端中一律不用update且不用该值，已用于记录保存列表是保存还是修改)
        /// </summary>
        private byte saveListState = 0;

        /// <summary>
        /// ID
        /// </summary>
        public int F_Id
        {
            // Getter only: unlike every other stored value, F_Id cannot be assigned after
            // construction, so neither setters nor object initializers can change it.
            get { return this.f_Id; }
        }

        /// <summary>
        /// 预售计划销售政策唯一标识
        /// </summary>
        public int F_PrjPlaySalePolicyId
        {
            get { return this.f_PrjPlaySalePolicyId; }
            set { this.f_PrjPlaySalePolicyId = value; }
        }

        /// <summary>
        /// 销售政策ID
        /// </summary>
        public int F_SalePolicyCodeId
        {
            get { return this.f_SalePolicyCodeId; }
            set { this.f_SalePolicyCodeId = value; }
        }

        /// <summary>
        /// 预售计划ID
        /// </summary>
        public int F_PrjPlayId
        {
            get { return this.f_PrjPlayId; }
            set { this.f_PrjPlayId = value; }
        }

        /// <summary>
        /// 机构ID
        /// </summary>
        public int F_OrganId
        {
            get { return this.f_OrganId; }
            set { this.f_OrganId = value; }
        }

        /// <summary>
        /// 机构用户列表
        /// </summary>
        public string F_User
        {
            get { return this.f_User; }
            set { this.f_User = value; }
        }

        /// <summary>
        /// 是否用户可调整打印方式
        /// </summary>
        public bool F_IsUserPrintOption
        {
            get { return this.f_IsUserPrintOption; }
            set { this.f_IsUserPrintOption = value; }
        }

        /// <summary>
        /// 是否允许用户调整折扣
        /// </summary>
        public bool F_IsUserDiscount
        {
            get { return this.f_IsUserDiscount; }
            set { this.f_IsUserDiscount = value; }
        }

        /// <summary>
        /// 用户价格政策调整列表ID
        /// </summary>
        public string F_PriceIdList
        {
            get { return this.f_PriceIdList; }
            set { this.f_PriceIdList = value; }
        }

        /// <summary>
        /// 编辑人
        /// </summary>
        public string F_EditUser
        {
            get { return this.f_EditUser; }
            set { this.f_EditUser = value; }
        }

        /// <summary>
        /// 编辑时间
        /// </summary>
        public DateTime F_EditDate
        {
            get { return this.f_EditDate; }
            set { this.f_EditDate = value; }
        }

        /// <summary>
        /// 供应商类型ID
        /// </summary>
        public int F_CorpAgentTypeId
        {
            get { return this.f_CorpAgentTypeId; }
            set { this.f_CorpAgentTypeId = value; }
        }

        /// <summary>
        /// 前台跨项目ID
        /// </summary>
        public int F_WebProjectId
        {
            get { return this.f_WebProjectId; }
            set { this.f_WebProjectId = value; }
        }

        /// <summary>
        /// 前台跨项目预售计划ID
        /// </summary>
        public int F_WebPrjPlayId
        {
            get { return this.f_WebPrjPlayId; }
            set { this.f_WebPrjPlayId = value; }
        }



        /// <summary>
        /// 机构每天可预售张数
        /// </summary>
        public int F_MaxDaySaleCount
        {
            get { return this.f_MaxDaySaleCount; }
            set { this.f_MaxDaySaleCount = value; }
        }

        /// <summary>
        /// 用户每天可预售张数
        /// </summary>
        public int F_MaxDayUserSaleCount
        {
            // Same plain pass-through as the other properties, written without the this. prefix.
            get { return f_MaxDayUserSaleCount; }
            set { f_MaxDayUserSaleCount = value; }
        }


        /// <summary>
        /// 授权机构是否包括该机构
        /// </summary>
        public bool IsLic
        {
            get { return this.isLic; }
            set { this.isLic = value; }
        }

        /// <summary>
        /// 机构名称
        /// </summary>
        public string CorpAgentName
        {
            get { return this.corpAgentName; }
            set { this.corpAgentName = value; }
        }

        /// <summary>
        /// 保存列表is4Update
        /// </summary>
        public byte SaveListState
        {
            // Each row keeps its own value here, separate from the SaveListState of the owning
            // policy.
            get { return this.saveListState; }
            set { this.saveListState = value; }
        }
    }
}
