/*
 * Bundles, in one mutable object, a web member record, the buyer's name and mobile, organisation
 * and play-session ids, the ticket checker's identity, and lists of card types, cards, buy limits,
 * sale policies, voucher-eligible policies and vouchers. It holds no logic. Every list and the
 * member object are created when the object is built, so callers can add to them at once without
 * null checks. Integer and byte ids start at 0, strings start as null, and nothing here checks
 * that the fields agree with each other.
 */
using System;
using System.Collections.Generic;
using Order.Client.Engine;
using Order.WebProxy;
using AlvaTor.Client.Log.Engine;

namespace Order.WebProxy
{
    #region CompositMemberInfo 会员类合成类

    /// <summary>
    /// 会员类合成类
    /// </summary>
    public class CompositMemberInfo
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public CompositMemberInfo()
        {
        }
        /// <summary>
        /// A public field created eagerly, so it is never null unless a caller assigns null to it.
        /// </summary>
        public WebMemberInfo member = new WebMemberInfo();

        ///<summary>
        /// 需要购票的主体（个人/集团）
        ///</summary>
        private string eTicketUserCName;
        public string ETicketUserCName { get { return eTicketUserCName; } set { eTicketUserCName = value; } }

        ///<summary>
        /// 手机电话号码
        ///</summary>
        private string eTicketMobile;

        public string ETicketMobile { get { return eTicketMobile; } set { eTicketMobile = value; } }
        ///<summary>
        /// 组织ID
        ///</summary>
        private int webOrganId = 0;
        /// <summary>
        /// Stays 0 until set, so 0 means no organisation was assigned.
        /// </summary>
        public int WebOrganId { get { return webOrganId; } set { webOrganId = value; } }

        ///<summary>
        /// 组织CODE
        ///</summary>
        private string webOrganCode;
        public string WebOrganCode { get { return webOrganCode; } set { webOrganCode = value; } }

        ///<summary>
        /// 会员卡类型列表
        ///</summary>
        public System.Collections.Generic.List<WebMemberCardType> memberCardTypeList = new System.Collections.Generic.List<WebMemberCardType>();

        ///<summary>
        /// 会员卡列表
        ///</summary>
        public System.Collections.Generic.List<WebMemberCard> memberCardList = new System.Collections.Generic.List<WebMemberCard>();

        ///<summary>
        /// 场次ID (T_PrjPlaySession)
        ///</summary>
        private int prjPlayId = 0;
        /// <summary>
        /// Holds the id from T_PrjPlaySession. It is separate from F_WebPrjPlayId below, and
        /// setting one does not update the other.
        /// </summary>
        public int PrjPlayId { get { return prjPlayId; } set { prjPlayId = value; } }

        ///<summary>
        /// 场次ID (Web网站端的)
        ///</summary>
        private int f_WebPrjPlayId = 0;
        public int F_WebPrjPlayId { get { return f_WebPrjPlayId; } set { f_WebPrjPlayId = value; } }

        ///<summary>
        /// 项目ID (Web网站端的)
        ///</summary>
        private int f_WebProjectId = 0;
        /// <summary>
        /// The web-side project id. Like the web session id, it defaults to 0.
        /// </summary>
        public int F_WebProjectId { get { return f_WebProjectId; } set { f_WebProjectId = value; } }

        ///<summary>
        /// 检票身份姓名
        ///</summary>
        private string idCardName;
        public string IdCardName { get { return idCardName; } set { idCardName = value; } }

        ///<summary>
        /// 检票身份证件类型0：身份证  1：港澳通行证
        ///</summary>
        private byte idCardTypeId = 0;
        /// <summary>
        /// Defaults to 0, which by the field comment is the ID card type. Any byte value is
        /// accepted, not just the two listed types.
        /// </summary>
        public byte IdCardTypeId { get { return idCardTypeId; } set { idCardTypeId = value; } }

        ///<summary>
        /// 检票人身份证号
        ///</summary>
        private string idCardNo;
        /// <summary>
        /// Kept as a string and not parsed or validated here.
        /// </summary>
        public string IdCardNo { get { return idCardNo; } set { idCardNo = value; } }

        /// <summary>
        /// 会员卡购买限制列表
        /// </summary>
        public System.Collections.Generic.List<WebMemberCardBuyLimitInfo>
            memberCardBuyLimitInfoList =
            new System.Collections.Generic.List<WebMemberCardBuyLimitInfo>();

        /// <summary>
        /// 询价也需要 集合类2 webMemberLicPolicyList
        /// </summary>
        public System.Collections.Generic.List<Web.PrjPlay.Model.Tb_PrjPlaySalePolicy>
            webMemberLicPolicyList =
            new System.Collections.Generic.List<Web.PrjPlay.Model.Tb_PrjPlaySalePolicy>();

        /// <summary>
        /// 适用代金券的政策
        /// </summary>
        public List<SelectedSeatSaleWebPolicyConfig>
            selectedSeatSaleWebPolicyConfigList =
            new List<SelectedSeatSaleWebPolicyConfig>();

        ///<summary>
        /// 会员代金券列表
        ///</summary>
        public System.Collections.Generic.List<WebMemberVoucherInfo>
            webMemberVoucherList =
            new System.Collections.Generic.List<WebMemberVoucherInfo>();

        /// <summary>
        /// Set from the local clock (not UTC) when the object is constructed. It keeps that
        /// creation moment unless a caller reassigns it.
        /// </summary>
        public DateTime timeout = DateTime.Now;
    }
    #endregion
}
