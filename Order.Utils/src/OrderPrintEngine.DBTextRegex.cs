/*
 * Fills a print template for one ticket: GetDBTextRegex takes text containing bracketed tokens
 * such as [PRJNAME], replaces each token with a value, and returns the result. When isSampleView
 * is true, most values come from labelTextRegexSampleDict, keyed by the same bracketed token;
 * otherwise they come from the order, order item, seat, area, price, policy, venue and
 * organisation records passed in. Most values go through GetETicketFormatDBText along with the
 * token name without brackets, so labelTextRegexFormatDict can shape how each field prints. A few
 * values go in unformatted: the barcodes, the card type and the URLs. Tokens are handled in
 * groups: barcodes, then performance and venue, seat and area, prices, and finally buyer, order
 * and fee fields.
 */
using System.Collections.Generic;
using Order.Model;
using PrjPlay.Model;
using Ticket.Model;
using Venue.Model;
using Ticket.Utils;

namespace Order.Utils
{
    public partial class OrderPrintEngine
    {
        /// <summary>
        /// 替换数据库字段
        /// </summary>
        /// <param name="orderMode">订单主表</param>
        /// <param name="oitemMode">订单子表</param>
        /// <param name="dBTextRegex">打印的字符串</param>
        /// <param name="labelTextRegexFormatDict">格式化字符串</param>
        /// <param name="labelTextRegexSampleDict">样本</param>
        /// <param name="isSampleView">是否显示样本</param>
        /// <param name="saleOrgan">销售单位</param>
        /// <param name="printOrgan">打印单位</param>
        /// <param name="tb_SysBaseCodeList">基础字典</param>
        /// <param name="mPrjExModel">场次扩展</param>
        /// <param name="prjPlayMode">项目场次</param>
        /// <param name="venueMode">场馆表</param>
        /// <param name="seatPicAreaMode">票区</param>
        /// <param name="mPrice">票档</param>
        /// <param name="salePolicy">销售政策</param>
        /// <param name="mSeat">座位</param>
        /// <returns></returns>
        public static string GetDBTextRegex(
            string dBTextRegex,
            Dictionary<string, string> labelTextRegexFormatDict,
            Dictionary<string, string> labelTextRegexSampleDict,
            bool isSampleView,
            Tb_SysOrgan saleOrgan,
            Tb_SysOrgan printOrgan,
            List<Tb_SysBaseCode> tb_SysBaseCodeList,
            Tb_ProjectEx mPrjExModel,
            Tb_PrjPlay prjPlayMode,
            Tb_Venue venueMode,
            Tb_PrjPlaySeatPicArea seatPicAreaMode,
            Tb_PrjPlayPrice mPrice,
            Tb_PrjPlaySalePolicy salePolicy,
            Tb_PrjPlaySeatPicAreaSeat mSeat,
            Tb_Order orderMode,
            Tb_OrderItem oitemMode)
        {
            // strDBTextRegex collects every replacement. Each string.Replace returns a new string,
            // so every step below reassigns it, and a later Replace also scans any text inserted
            // by an earlier one.
            string strDBTextRegex;
            strDBTextRegex = dBTextRegex;

            #region 强制收取上一个参数,防止出现空引用,合理地方法应该在访问参数前对其进行判断
            // mPrice, saleOrgan, printOrgan and salePolicy get fresh instances when null, so later
            // member reads do not throw; those reads then see whatever a new instance holds.
            // prjPlayMode and venueMode get no substitute and are read in both modes. orderMode
            // and oitemMode are read only when isSampleView is false.
            if (mPrice == null)
            {
                mPrice = new Tb_PrjPlayPrice();
            }
            if (saleOrgan == null)
            {
                saleOrgan = new Tb_SysOrgan();
            }
            if (printOrgan == null)
            {
                printOrgan = new Tb_SysOrgan();
            }
            if (salePolicy == null)
            {
                salePolicy = new Tb_PrjPlaySalePolicy();
            }
            #endregion

            #region 替换二维码和条形码
            //换的表格内前面的二维码----订单条形码
            string strOrderBarCode = "";
            //换的表格内前面的二维码----订单子条形码
            string strItemBarCode = "";
            // In sample view both barcodes come from the sample dictionary. TryGetValue sets its
            // out value to null when a key is missing, and the null checks below turn that into
            // empty text.
            if (isSampleView)
            {
                labelTextRegexSampleDict.TryGetValue("[ORDERBARCODE]", out strOrderBarCode);
                labelTextRegexSampleDict.TryGetValue("[QRIMG]", out strItemBarCode);
                // [QRIMG] takes precedence for the item code; [BARIMG] is read only when no
                // [QRIMG] sample exists.
                if (strItemBarCode == null)
                {
                    labelTextRegexSampleDict.TryGetValue("[BARIMG]", out strItemBarCode);
                }
            }
            else
            {
                //订单条形码
                strOrderBarCode = System.Text.RegularExpressions.Regex.Replace(orderMode.F_BarCode, "(\\w{4})", "$1 ").Trim(' ');
                // The item code is the item's F_BarCode, unless F_IsOtherTicketCode is set, in
                // which case F_TwoDimensionalCode prints instead. The order barcode is split into
                // four-character groups only in this branch, so a sample order barcode keeps the
                // spacing it was given.
                strItemBarCode = oitemMode.F_BarCode;
                if (oitemMode.F_IsOtherTicketCode)
                {
                    strItemBarCode = oitemMode.F_TwoDimensionalCode;
                }
            }
            // These null guards ensure the Regex.Replace and Substring calls below never receive
            // null, whether the value came from a missing sample key or a null field.
            if (strItemBarCode == null)
            {
                strItemBarCode = string.Empty;
            }
            if (strOrderBarCode == null)
            {
                strOrderBarCode = string.Empty;
            }
            // Only the first 15 characters keep their spaces; any spaces after index 15 are
            // stripped. With four-character groups, this means the first three groups stay
            // separated and the rest runs together.
            if (strOrderBarCode.Length > 15)
            {
                strOrderBarCode = strOrderBarCode.Substring(0, 15) + strOrderBarCode.Substring(15).Replace(" ", "");
            }
            // The pattern appends a space after each run of four word characters, then Trim drops
            // the trailing space. Example: 123456789012345678 becomes 1234 5678 9012 3456 78 (22
            // characters). The check below keeps the first 15 characters, 1234 5678 9012, and
            // removes the spaces from the rest, giving 1234 5678 9012 345678.
            strItemBarCode = System.Text.RegularExpressions.Regex.Replace(strItemBarCode, "(\\w{4})", "$1 ").Trim(' ');
            if (strItemBarCode.Length > 15)
            {
                strItemBarCode = strItemBarCode.Substring(0, 15) + strItemBarCode.Substring(15).Replace(" ", "");
            }
            //替换文本中的二维码机器看不到的标签
            strDBTextRegex = strDBTextRegex.Replace("[QRIMG]", strItemBarCode);
            // [QRIMG] and [BARIMG] both receive the same spaced item code, so a template may use
            // either. [MD5CODE], near the end, receives it as well.
            strDBTextRegex = strDBTextRegex.Replace("[BARIMG]", strItemBarCode);
            strDBTextRegex = strDBTextRegex.Replace("[ORDERBARCODE]", strOrderBarCode);

            #endregion

            #region 场次相关信息
            // Performance and venue tokens read prjPlayMode and venueMode directly in both modes,
            // and the sample dictionary is never consulted for them, so a sample preview still
            // needs those two records. [PRJPLAYNO] here and [PRJNO] later both print F_No, each
            // under its own format key.
            strDBTextRegex = strDBTextRegex.Replace("[PRJNAME]", GetETicketFormatDBText(prjPlayMode.F_PrjName, "PRJNAME", labelTextRegexFormatDict));
            strDBTextRegex = strDBTextRegex.Replace("[PRJPLAYID]", GetETicketFormatDBText(prjPlayMode.F_Id, "PRJPLAYID", labelTextRegexFormatDict));
            strDBTextRegex = strDBTextRegex.Replace("[PRJPLAYNO]", GetETicketFormatDBText(prjPlayMode.F_No, "PRJPLAYNO", labelTextRegexFormatDict));
            strDBTextRegex = strDBTextRegex.Replace("[VENUENAME]", GetETicketFormatDBText(venueMode.F_Name, "VENUENAME", labelTextRegexFormatDict));
            strDBTextRegex = strDBTextRegex.Replace("[VENUENAMEEN]", GetETicketFormatDBText(venueMode.F_NameEn, "VENUENAMEEN", labelTextRegexFormatDict));
            strDBTextRegex = strDBTextRegex.Replace("[PLAYDATE]", GetETicketFormatDBText(prjPlayMode.F_PerformDate, "PLAYDATE", labelTextRegexFormatDict));
            #endregion

            #region 座位信息
            //票区名称
            string strAreaName = "";
            //票区英文名称
            string strAreaNameEn = "";
            //票区描述
            string strAreaDesc = "";
            //票区英文描述
            string strAreaDescEn = "";
            // Area text: sample view takes all four values from the dictionary. Otherwise they
            // come from seatPicAreaMode, but only when it exists and has a positive F_Id; an area
            // with F_Id of zero or less leaves all four empty.
            if (isSampleView)
            {
                labelTextRegexSampleDict.TryGetValue("[AREANAME]", out strAreaName);
                labelTextRegexSampleDict.TryGetValue("[AREANAMEEN]", out strAreaNameEn);
                labelTextRegexSampleDict.TryGetValue("[AREADESC]", out strAreaDesc);
                labelTextRegexSampleDict.TryGetValue("[AREADESCEN]", out strAreaDescEn);
            }
            else
            {
                if (seatPicAreaMode != null)
                {
                    if (seatPicAreaMode.F_Id > 0)
                    {
                        strAreaName = seatPicAreaMode.F_Name;
                        strAreaNameEn = seatPicAreaMode.F_NameEn;
                        strAreaDesc = seatPicAreaMode.F_Desc;
                        strAreaDescEn = seatPicAreaMode.F_DescEn;
                    }
                }
            }

            // The seat fields start as empty text. A seat whose F_Id is zero or less therefore
            // prints blanks for every seat token.
            string strEx1Name = "";
            string strEx2Name = "";
            string strEx1Value = "";
            string strEx2Value = "";
            string strRowName = "";
            string strRowNameEn = "";
            string strSeatNo = "";
            string strSeatName = "";
            string strEx1ValueEn = "";
            string strEx2ValueEn = "";

            // A seat record takes priority over sample data. The dictionary is read only when
            // mSeat is null, so a non-null seat with F_Id of zero or less prints empty seat fields
            // even in sample view.
            if (mSeat != null)
            {
                if (mSeat.F_Id > 0)
                {
                    strEx1Name = mSeat.F_Ex1Name;
                    strEx2Name = mSeat.F_Ex2Name;
                    strEx1Value = mSeat.F_Ex1ValueEx;
                    strEx2Value = mSeat.F_Ex2ValueEx;
                    strRowName = mSeat.F_RowName;
                    strRowNameEn = mSeat.F_RowNameEn;
                    // F_Seat is converted to text here, so any SEATNO format entry applies to that
                    // text rather than to the raw value.
                    strSeatNo = mSeat.F_Seat.ToString();
                    strSeatName = mSeat.F_Desc;
                    strEx1ValueEn = mSeat.F_Ex1ValueExEn;
                    strEx2ValueEn = mSeat.F_Ex2ValueExEn;
                }
            }
            else if (isSampleView)
            {
                labelTextRegexSampleDict.TryGetValue("[EX1NAME]", out strEx1Name);
                labelTextRegexSampleDict.TryGetValue("[EX2NAME]", out strEx2Name);
                labelTextRegexSampleDict.TryGetValue("[EX1VALUE]", out strEx1Value);
                labelTextRegexSampleDict.TryGetValue("[EX2VALUE]", out strEx2Value);
                labelTextRegexSampleDict.TryGetValue("[ROWNO]", out strRowName);
                labelTextRegexSampleDict.TryGetValue("[ROWNOEN]", out strRowNameEn);
                labelTextRegexSampleDict.TryGetValue("[SEATNO]", out strSeatNo);
                labelTextRegexSampleDict.TryGetValue("[SEATNAME]", out strSeatName);
                labelTextRegexSampleDict.TryGetValue("[EX1VALUEEN]", out strEx1ValueEn);
                labelTextRegexSampleDict.TryGetValue("[EX2VALUEEN]", out strEx2ValueEn);
            }
            // Every seat and area string is normalised from null to empty text, so
            // GetETicketFormatDBText always receives a string. Null can arrive from a missed
            // TryGetValue or from a null record field.
            if (strAreaName == null)
            {
                strAreaName = string.Empty;
            }
            if (strAreaNameEn == null)
            {
                strAreaNameEn = string.Empty;
            }
            if (strAreaDesc == null)
            {
                strAreaDesc = string.Empty;
            }
            if (strAreaDescEn == null)
            {
                strAreaDescEn = string.Empty;
            }
            if (strEx1Name == null)
            {
                strEx1Name = string.Empty;
            }
            if (strEx2Name == null)
            {
                strEx2Name = string.Empty;
            }
            if (strEx1Value == null)
            {
                strEx1Value = string.Empty;
            }
            if (strEx2Value == null)
            {
                strEx2Value = string.Empty;
            }
            if (strRowName == null)
            {
                strRowName = string.Empty;
            }
            if (strRowNameEn == null)
            {
                strRowNameEn = string.Empty;
            }
            if (strSeatNo == null)
            {
                strSeatNo = string.Empty;
            }
            if (strSeatName == null)
            {
                strSeatName = string.Empty;
            }
            if (strEx1ValueEn == null) strEx1ValueEn = string.Empty;
            if (strEx2ValueEn == null) strEx2ValueEn = string.Empty;
            // Each value goes through GetETicketFormatDBText with the token name minus its
            // brackets as the format key. Because every token ends with a closing bracket,
            // [AREANAME] cannot match inside [AREANAMEEN], so the order of these paired lines does
            // not change the result.
            strDBTextRegex = strDBTextRegex.Replace("[AREANAME]", GetETicketFormatDBText(strAreaName, "AREANAME", labelTextRegexFormatDict));
            strDBTextRegex = strDBTextRegex.Replace("[AREANAMEEN]", GetETicketFormatDBText(strAreaNameEn, "AREANAMEEN", labelTextRegexFormatDict));
            strDBTextRegex = strDBTextRegex.Replace("[AREADESC]", GetETicketFormatDBText(strAreaDesc, "AREADESC", labelTextRegexFormatDict));
            strDBTextRegex = strDBTextRegex.Replace("[AREADESCEN]", GetETicketFormatDBText(strAreaDescEn, "AREADESCEN", labelTextRegexFormatDict));

            strDBTextRegex = strDBTextRegex.Replace("[EX1NAME]", GetETicketFormatDBText(strEx1Name, "EX1NAME", labelTextRegexFormatDict));
            strDBTextRegex = strDBTextRegex.Replace("[EX2NAME]", GetETicketFormatDBText(strEx2Name, "EX2NAME", labelTextRegexFormatDict));
            strDBTextRegex = strDBTextRegex.Replace("[EX1VALUE]", GetETicketFormatDBText(strEx1Value, "EX1VALUE", labelTextRegexFormatDict));
            strDBTextRegex = strDBTextRegex.Replace("[EX2VALUE]", GetETicketFormatDBText(strEx2Value, "EX2VALUE", labelTextRegexFormatDict));
            strDBTextRegex = strDBTextRegex.Replace("[ROWNO]", GetETicketFormatDBText(strRowName, "ROWNO", labelTextRegexFormatDict));
            strDBTextRegex = strDBTextRegex.Replace("[ROWNOEN]", GetETicketFormatDBText(strRowNameEn, "ROWNOEN", labelTextRegexFormatDict));
            strDBTextRegex = strDBTextRegex.Replace("[SEATNO]", GetETicketFormatDBText(strSeatNo, "SEATNO", labelTextRegexFormatDict));
            strDBTextRegex = strDBTextRegex.Replace("[SEATNAME]", GetETicketFormatDBText(strSeatName, "SEATNAME", labelTextRegexFormatDict));
            strDBTextRegex = strDBTextRegex.Replace("[EX1VALUEEN]", GetETicketFormatDBText(strEx1ValueEn, "EX1VALUEEN", labelTextRegexFormatDict));
            strDBTextRegex = strDBTextRegex.Replace("[EX2VALUEEN]", GetETicketFormatDBText(strEx2ValueEn, "EX2VALUEEN", labelTextRegexFormatDict));
            #endregion

            #region 票价(标签或计算出来的)
            // Sample prices are stored as text. A value that converts to decimal is formatted;
            // otherwise the raw text replaces the token. A missing key yields null, which
            // Convert.ToDecimal turns into 0, so the token prints as a formatted zero rather than
            // the raw text.
            if (isSampleView)
            {
                string SPFacePrice = "";
                labelTextRegexSampleDict.TryGetValue("[FACEPIRCE]", out SPFacePrice);
                decimal FacePrice = 0;
                try
                {
                    FacePrice = System.Convert.ToDecimal(SPFacePrice);
                    strDBTextRegex = strDBTextRegex.Replace("[FACEPIRCE]", GetETicketFormatDBText(FacePrice, "FACEPIRCE", labelTextRegexFormatDict));
                }
                catch (System.Exception ex)
                {
                    // When conversion throws, the sample text is inserted exactly as given, with
                    // no formatting.
                    strDBTextRegex = strDBTextRegex.Replace("[FACEPIRCE]", SPFacePrice);
                }
                string SPItemMoney = "";
                labelTextRegexSampleDict.TryGetValue("[ITEMMONEY]", out SPItemMoney);
                decimal ItemMoney = 0;
                try
                {
                    ItemMoney = System.Convert.ToDecimal(SPItemMoney);
                    strDBTextRegex = strDBTextRegex.Replace("[ITEMMONEY]", GetETicketFormatDBText(ItemMoney, "ITEMMONEY", labelTextRegexFormatDict));
                }
                catch (System.Exception ex)
                {
                    // The line total uses the same fallback: text that cannot be converted is
                    // inserted verbatim.
                    strDBTextRegex = strDBTextRegex.Replace("[ITEMMONEY]", SPItemMoney);
                }

            }
            else
            {
                decimal FacePrice = 0;
                decimal ItemMoney = 0;
                // salePolicy.F_PrintMarkId chooses which unit price prints: 1 uses the item's
                // F_NetPrice, 2 the price tier's F_Price, and 3 the item's F_SaleMoney. Any other
                // value, including 0, blanks both price tokens. In every printing case the total
                // is the unit price times the item's F_Count; for example, a unit of 80 with a
                // count of 3 prints 240.
                switch (salePolicy.F_PrintMarkId)
                {
                    case 1:
                        FacePrice = oitemMode.F_NetPrice;
                        ItemMoney = oitemMode.F_NetPrice * oitemMode.F_Count;
                        strDBTextRegex = strDBTextRegex.Replace("[FACEPIRCE]", GetETicketFormatDBText(FacePrice, "FACEPIRCE", labelTextRegexFormatDict));
                        strDBTextRegex = strDBTextRegex.Replace("[ITEMMONEY]", GetETicketFormatDBText(ItemMoney, "ITEMMONEY", labelTextRegexFormatDict));
                        break;
                    case 2:
                        // mPrice may be the substitute created at the top, in which case this
                        // prints whatever price a new instance holds.
                        FacePrice = mPrice.F_Price;
                        ItemMoney = mPrice.F_Price * oitemMode.F_Count;
                        strDBTextRegex = strDBTextRegex.Replace("[FACEPIRCE]", GetETicketFormatDBText(FacePrice, "FACEPIRCE", labelTextRegexFormatDict));
                        strDBTextRegex = strDBTextRegex.Replace("[ITEMMONEY]", GetETicketFormatDBText(ItemMoney, "ITEMMONEY", labelTextRegexFormatDict));
                        break;
                    case 3:
                        FacePrice = oitemMode.F_SaleMoney;
                        ItemMoney = oitemMode.F_SaleMoney * oitemMode.F_Count;
                        strDBTextRegex = strDBTextRegex.Replace("[FACEPIRCE]", GetETicketFormatDBText(FacePrice, "FACEPIRCE", labelTextRegexFormatDict));
                        strDBTextRegex = strDBTextRegex.Replace("[ITEMMONEY]", GetETicketFormatDBText(ItemMoney, "ITEMMONEY", labelTextRegexFormatDict));
                        break;
                    case 0:
                    default:
                        strDBTextRegex = strDBTextRegex.Replace("[FACEPIRCE]", "");
                        strDBTextRegex = strDBTextRegex.Replace("[ITEMMONEY]", "");
                        break;
                }

            }
            #endregion

            #region 用户相关信息
            ////购票数量
            int ItemCount = 1;
            ////会员卡
            string ClientVIP = "";
            ////打印标记
            string ClientFaceMark = "";
            ////二维码
            string ClientMD5TwoCode = "";
            ////客户姓名
            string ClientName = "";
            ////证件种类               
            string CardType = "";
            ////证件号    
            string CardNumber = "";
            ////购票人
            string TicketClientName = "";
            ////购票人证件类型
            string TicketCardType = "";
            ////购票人证件号
            string TicketCardNumber = "";
            ////购票人证件流水----绑定身份证为座位号
            string ClientTXANo = "";

            //收件人姓名----自由输入-----配送人
            string strSendPeoples = "";
            //收件人地址----自由输入-----配送人地址
            string strSendAddress = "";

            //订单号
            string strOrderNo = "";
            //订单序号
            int orderId = 0;
            //合计数量
            int orderCount = 0;
            //合计总金额
            decimal orderAmountMon = 0;
            //欠款金额
            decimal orderArrears = 0;
            //票的序号
            int ticketNo = 0;
            //邮编
            string strClientPost = "";
            //备注
            string strClientDesc = "";
            //手机
            string strClientMobile = "";
            //自由输入
            string strFreeDomInput = "";
            //订票日期
            System.DateTime dateBespeakDate = System.DateTime.Now;
            //有效期开始时间
            System.DateTime dateCheckTimeStart = System.DateTime.Now;
            //有效期结束时间
            System.DateTime dateCheckTimeEnd = System.DateTime.Now;

            // Both URLs stay empty unless the matching barcode is non-blank, or the sample
            // dictionary supplies them.
            string strQRUrl = "";
            string strOrderQRUrl = "";

            //销售单位名称
            string strSaleOrganName = "";
            //销售单位网址
            string strSaleOrganUrl = "";
            //销售单位电话
            string strSaleOrganPhone = "";

            //入场时间
            System.DateTime dateCheckTimeStart2 = System.DateTime.Now;
            //出场时间
            System.DateTime dateCheckTimeEnd2 = System.DateTime.Now;

            //票价提示
            string strPriceMemo = "";
            //票面描述1
            string strFaceDesc1 = "";
            //票面描述2
            string strFaceDesc2 = "";
            //票面描述3
            string strFaceDesc3 = "";
            //票面描述4
            string strFaceDesc4 = "";
            //费用包含
            string strFeeInclude = "";
            //费用不含
            string strFeeExclude = "";
            //费用信息
            string strFeeInfo = "";
            //销售员
            string strSaleUserId = "";
            //客户用户
            string strClientUserId = "";

            // In sample view, text fields come straight from the dictionary and numeric and date
            // fields are converted. A conversion that throws is caught and leaves the initial
            // value: 1 for the item count, 0 for other numbers, the current time for dates. A
            // missing key yields null, which Convert turns into 0 or DateTime.MinValue without
            // throwing. [ARREARS], [FREEDOMIN] and [POLICYENDDATE] read no sample key, so they
            // print 0, empty text and the current time.
            if (isSampleView)
            {
                labelTextRegexSampleDict.TryGetValue("[CLIENTUSERID]", out strClientUserId);
                labelTextRegexSampleDict.TryGetValue("[SALEUSERID]", out strSaleUserId);
                labelTextRegexSampleDict.TryGetValue("[PRICEMAK]", out strPriceMemo);
                labelTextRegexSampleDict.TryGetValue("[FACEDESC1]", out strFaceDesc1);
                labelTextRegexSampleDict.TryGetValue("[FACEDESC2]", out strFaceDesc2);
                labelTextRegexSampleDict.TryGetValue("[FACEDESC3]", out strFaceDesc3);
                labelTextRegexSampleDict.TryGetValue("[FACEDESC4]", out strFaceDesc4);
                labelTextRegexSampleDict.TryGetValue("[FEEINCLUDE]", out strFeeInclude);
                labelTextRegexSampleDict.TryGetValue("[FEEEXCLUDE]", out strFeeExclude);
                labelTextRegexSampleDict.TryGetValue("[FEEINFO]", out strFeeInfo);
                string SPPERIODEND = "";
                labelTextRegexSampleDict.TryGetValue("[PERIODEND]", out SPPERIODEND);
                try
                {
                    // [PERIODEND] and [PERIODSTART] set dateCheckTimeEnd2 and dateCheckTimeStart2,
                    // not the policy dates filled further down.
                    dateCheckTimeEnd2 = System.Convert.ToDateTime(SPPERIODEND);
                }
                catch (System.Exception ex)
                {
                }
                string SPPERIODSTART = "";
                labelTextRegexSampleDict.TryGetValue("[PERIODSTART]", out SPPERIODSTART);
                try
                {
                    dateCheckTimeStart2 = System.Convert.ToDateTime(SPPERIODSTART);
                }
                catch (System.Exception ex)
                {
                }
                labelTextRegexSampleDict.TryGetValue("[SALEORGANPHONE]", out strSaleOrganPhone);
                labelTextRegexSampleDict.TryGetValue("[SALEORGANURL]", out strSaleOrganUrl);
                labelTextRegexSampleDict.TryGetValue("[SALEORGANNAME]", out strSaleOrganName);

                string SPItemCount = "";
                labelTextRegexSampleDict.TryGetValue("[ITEMCOUNT]", out SPItemCount);
                try
                {
                    // The initial value of 1 survives only if the conversion throws. A missing key
                    // converts from null to 0 instead.
                    ItemCount = System.Convert.ToInt32(SPItemCount);
                }
                catch (System.Exception ex)
                {
                }

                labelTextRegexSampleDict.TryGetValue("[VIP]", out ClientVIP);

                labelTextRegexSampleDict.TryGetValue("[FACEMARK]", out ClientFaceMark);
                labelTextRegexSampleDict.TryGetValue("[MD5TWOCODE]", out ClientMD5TwoCode);

                labelTextRegexSampleDict.TryGetValue("[CLIENTNAME]", out ClientName);
                labelTextRegexSampleDict.TryGetValue("[CARDTYPE]", out CardType);
                labelTextRegexSampleDict.TryGetValue("[CARDNO]", out CardNumber);

                labelTextRegexSampleDict.TryGetValue("[TICKETCLIENTNAME]", out TicketClientName);
                labelTextRegexSampleDict.TryGetValue("[TICKETCARDTYPE]", out TicketCardType);
                labelTextRegexSampleDict.TryGetValue("[TICKETCARDNO]", out TicketCardNumber);

                labelTextRegexSampleDict.TryGetValue("[TXANO]", out ClientTXANo);

                // The sample [CNAME] feeds the recipient name and [CLIENTADD] the recipient
                // address; these are the same tokens they replace below.
                labelTextRegexSampleDict.TryGetValue("[CNAME]", out strSendPeoples);
                ////配送地址
                labelTextRegexSampleDict.TryGetValue("[CLIENTADD]", out strSendAddress);


                // In sample view, [CLIENTNO] holds the order number as text while [ORDERNO] is
                // converted to the integer orderId. Outside sample view, the same tokens print the
                // order's F_OrderNo and the item's F_OrderId.
                labelTextRegexSampleDict.TryGetValue("[CLIENTNO]", out strOrderNo);
                string SPORDERNO = "";
                labelTextRegexSampleDict.TryGetValue("[ORDERNO]", out SPORDERNO);
                try
                {
                    orderId = System.Convert.ToInt32(SPORDERNO);
                }
                catch (System.Exception ex)
                {
                }
                string SPORDERCOUNT = "";
                labelTextRegexSampleDict.TryGetValue("[ORDERCOUNT]", out SPORDERCOUNT);
                try
                {
                    orderCount = System.Convert.ToInt32(SPORDERCOUNT);
                }
                catch (System.Exception ex)
                {
                }
                string SPAMOUNTMON = "";
                labelTextRegexSampleDict.TryGetValue("[AMOUNTMON]", out SPAMOUNTMON);
                try
                {
                    orderAmountMon = System.Convert.ToDecimal(SPAMOUNTMON);
                }
                catch (System.Exception ex)
                {
                }
                string SPTICKETNO = "";
                labelTextRegexSampleDict.TryGetValue("[TICKETNO]", out SPTICKETNO);
                try
                {
                    ticketNo = System.Convert.ToInt32(SPTICKETNO);
                }
                catch (System.Exception ex)
                {
                }

                labelTextRegexSampleDict.TryGetValue("[CPOST]", out strClientPost);
                labelTextRegexSampleDict.TryGetValue("[CDESC]", out strClientDesc);
                labelTextRegexSampleDict.TryGetValue("[CLIENTMOB]", out strClientMobile);


                string SPBESPEAKDATE = "";
                labelTextRegexSampleDict.TryGetValue("[BESPEAKDATE]", out SPBESPEAKDATE);
                try
                {
                    dateBespeakDate = System.Convert.ToDateTime(SPBESPEAKDATE);
                }
                catch (System.Exception ex)
                {
                }

                string SPPOLICYSTARTDATE = "";
                labelTextRegexSampleDict.TryGetValue("[POLICYSTARTDATE]", out SPPOLICYSTARTDATE);
                try
                {
                    dateCheckTimeStart = System.Convert.ToDateTime(SPPOLICYSTARTDATE);
                }
                catch (System.Exception ex)
                {
                }

                labelTextRegexSampleDict.TryGetValue("[QRURL]", out strQRUrl);
                labelTextRegexSampleDict.TryGetValue("[ORDERURL]", out strOrderQRUrl);
            }
            else
            {
                // Real data: Trim or Length is called on F_PostCode, F_Mobile, F_CardNumber,
                // F_CardNo, both F_BarCode values and saleOrgan.F_Url (and on F_TwoDimensionalCode
                // for ticket type 5), so those must be non-null. The other fields may be null;
                // they are blanked after this branch.
                strClientPost = orderMode.F_PostCode.Trim();
                strClientDesc = orderMode.F_Desc;
                strClientMobile = orderMode.F_Mobile.Trim();
                strFreeDomInput = orderMode.F_FreeDomInput;


                strClientUserId = orderMode.F_ClinetUser;
                strSaleUserId = orderMode.F_SaleUser;
                ItemCount = oitemMode.F_Count;
                // The VIP mark, price memo, face descriptions and fee texts come from the price
                // tier, and the face mark from the sale policy. When those records were
                // substituted at the top, these print whatever a new instance holds.
                ClientVIP = mPrice.F_VipMark;
                ClientFaceMark = salePolicy.F_FaceMark;
                ClientMD5TwoCode = oitemMode.F_TwoDimensionalCode;
                ClientName = orderMode.F_ClinetName;
                CardNumber = orderMode.F_CardNumber;
                // A number of 18 or more characters keeps its first 3 characters and everything
                // after the 15th; the 12 characters in between become asterisks. Example: an
                // 18-character number prints as its first 3 characters, twelve asterisks, then its
                // last 3.
                if (CardNumber.Length >= 18)
                {
                    CardNumber = CardNumber.Remove(3, 12).Insert(3, "************");
                }
                // The card type name is looked up in tb_SysBaseCodeList by F_PId 67 and the
                // order's F_CardType; no match leaves it empty. The item-level lookup below
                // overwrites CardType when it finds a match, and ticket type 5 always overwrites
                // it.
                Tb_SysBaseCode mSysBaseCodeModel = tb_SysBaseCodeList.Find(l => l.F_PId == 67 && l.F_CodeId == orderMode.F_CardType);
                if (mSysBaseCodeModel != null)
                {
                    CardType = mSysBaseCodeModel.F_Name;
                }
                // For ticket type 5, the buyer name comes from the item's F_ClinetUser, the card
                // type is fixed text, and the card number is F_TwoDimensionalCode. Other types use
                // F_CName, a lookup of the item's own F_CardType, and F_CardNo.
                if (oitemMode.F_TicketTypeId == 5)
                {
                    TicketClientName = oitemMode.F_ClinetUser;
                }
                else
                {
                    TicketClientName = oitemMode.F_CName;
                }
                if (oitemMode.F_TicketTypeId == 5)
                {
                    TicketCardType = "证件";
                    CardType = "证件";
                }
                else
                {
                    Tb_SysBaseCode mSysBaseCodeModel2 = tb_SysBaseCodeList.Find(l => l.F_PId == 67 && l.F_CodeId == oitemMode.F_CardType);
                    if (mSysBaseCodeModel2 != null)
                    {
                        TicketCardType = mSysBaseCodeModel2.F_Name;
                        CardType = mSysBaseCodeModel2.F_Name;
                    }
                }
                // The card number is trimmed first; for ticket type 5 it is then replaced by the
                // trimmed two-dimensional code, and only after that is it masked.
                TicketCardNumber = oitemMode.F_CardNo.Trim();
                ////门票编号
                if (oitemMode.F_TicketTypeId == 5)
                {
                    TicketCardNumber = oitemMode.F_TwoDimensionalCode.Trim();
                }

                // Any length over 14, meaning at least 15, is enough for Remove(3, 12). A
                // 15-character value keeps only its first 3 characters followed by twelve
                // asterisks; a longer one also keeps its tail.
                if (TicketCardNumber.Length > 14)
                {
                    TicketCardNumber = TicketCardNumber.Remove(3, 12).Insert(3, "************");
                }
                ClientTXANo = oitemMode.F_TxaNo;

                strSendPeoples = orderMode.F_CName;
                strSendAddress = orderMode.F_Address;

                strOrderNo = orderMode.F_OrderNo;
                orderId = oitemMode.F_OrderId;
                orderCount = orderMode.F_TotalCount;
                orderAmountMon = orderMode.F_AmountMoney;
                // Arrears are the order total minus the prepaid amount; for example, 500 total
                // with 200 prepaid prints 300.
                orderArrears = orderMode.F_AmountMoney - orderMode.F_PrepaidMoney;
                // [TICKETNO] prints the order item's own F_Id.
                ticketNo = oitemMode.F_Id;


                dateBespeakDate = oitemMode.F_BespeakDate;
                dateCheckTimeStart = oitemMode.F_CheckTimeStart;
                dateCheckTimeEnd = oitemMode.F_CheckTimeEnd;
                // The QR URL joins AppConfig.QRUrl, a slash, and the numeric barcode passed
                // through StringUtil.GetBase62. Convert.ToInt64 throws on a barcode that is not a
                // plain integer; nothing in this method catches it, so the exception leaves the
                // method.
                if (oitemMode.F_BarCode.Trim().Length > 0)
                {
                    strQRUrl = Global.Common.Model.AppConfig.QRUrl + "/" + StringUtil.GetBase62(System.Convert.ToInt64(oitemMode.F_BarCode.Trim()));
                }
                if (orderMode.F_BarCode.Trim().Length > 0)
                {
                    // The order URL is built the same way from AppConfig.OrderQRUrl and the
                    // order's barcode, with the same requirement that the barcode be a plain
                    // integer.
                    strOrderQRUrl = Global.Common.Model.AppConfig.OrderQRUrl + "/" + StringUtil.GetBase62(System.Convert.ToInt64(orderMode.F_BarCode.Trim()));
                }
                // The sale organisation prints its F_ShortName; the URL is trimmed, but the phone
                // is not.
                strSaleOrganName = saleOrgan.F_ShortName;
                strSaleOrganUrl = saleOrgan.F_Url.Trim();
                strSaleOrganPhone = saleOrgan.F_Phone;


                // In this branch the period dates equal the policy dates, since both come from the
                // item's check-time window. Only sample view can make [PERIODSTART]/[PERIODEND]
                // differ from [POLICYSTARTDATE]/[POLICYENDDATE].
                dateCheckTimeStart2 = oitemMode.F_CheckTimeStart;
                dateCheckTimeEnd2 = oitemMode.F_CheckTimeEnd;


                strPriceMemo = mPrice.F_Desc;
                strFaceDesc1 = mPrice.F_FaceDesc1;
                strFaceDesc2 = mPrice.F_FaceDesc2;
                strFaceDesc3 = mPrice.F_FaceDesc3;
                strFaceDesc4 = mPrice.F_FaceDesc4;

                strFeeInclude = mPrice.F_FeeInclude;
                strFeeExclude = mPrice.F_FeeExclude;
                strFeeInfo = mPrice.F_FeeInfo;
            }

            // All remaining strings are normalised from null to empty text, so the formatting call
            // and Replace receive non-null values in both modes.
            if (strClientUserId == null) strClientUserId = string.Empty;
            if (strSaleUserId == null) strSaleUserId = string.Empty;
            if (strFreeDomInput == null) strFreeDomInput = string.Empty;
            if (strClientMobile == null) strClientMobile = string.Empty;
            if (strClientDesc == null) strClientDesc = string.Empty;
            if (strClientPost == null) strClientPost = string.Empty;
            if (strOrderNo == null) strOrderNo = string.Empty;
            if (strSendAddress == null) strSendAddress = string.Empty;
            if (strSendPeoples == null) strSendPeoples = string.Empty;
            if (ClientTXANo == null) ClientTXANo = string.Empty;
            if (TicketCardNumber == null) TicketCardNumber = string.Empty;
            if (TicketCardType == null) TicketCardType = string.Empty;
            if (TicketClientName == null) TicketClientName = string.Empty;
            if (CardNumber == null) CardNumber = string.Empty;
            if (CardType == null) CardType = string.Empty;
            if (ClientName == null) ClientName = string.Empty;
            if (ClientMD5TwoCode == null) ClientMD5TwoCode = string.Empty;
            if (ClientFaceMark == null) ClientFaceMark = string.Empty;
            if (ClientVIP == null) ClientVIP = string.Empty;

            if (strPriceMemo == null) strPriceMemo = string.Empty;
            if (strFaceDesc1 == null) strFaceDesc1 = string.Empty;
            if (strFaceDesc2 == null) strFaceDesc2 = string.Empty;
            if (strFaceDesc3 == null) strFaceDesc3 = string.Empty;
            if (strFaceDesc4 == null) strFaceDesc4 = string.Empty;
            if (strFeeInclude == null) strFeeInclude = string.Empty;
            if (strFeeExclude == null) strFeeExclude = string.Empty;
            if (strFeeInfo == null) strFeeInfo = string.Empty;

            if (strQRUrl == null) strQRUrl = string.Empty;
            if (strOrderQRUrl == null) strOrderQRUrl = string.Empty;
            if (strSaleOrganName == null) strSaleOrganName = string.Empty;
            if (strSaleOrganUrl == null) strSaleOrganUrl = string.Empty;
            if (strSaleOrganPhone == null) strSaleOrganPhone = string.Empty;


            // Most of the final replacements pass through GetETicketFormatDBText. [MD5CODE],
            // [MD5TWOCODE], [CARDTYPE], [QRURL], [ORDERURL] and [SALEORGANURL] are inserted
            // without formatting.
            strDBTextRegex = strDBTextRegex.Replace("[CLIENTUSERID]", GetETicketFormatDBText(strClientUserId, "CLIENTUSERID", labelTextRegexFormatDict));
            strDBTextRegex = strDBTextRegex.Replace("[SALEUSERID]", GetETicketFormatDBText(strSaleUserId, "SALEUSERID", labelTextRegexFormatDict));

            ////订单购票数量
            strDBTextRegex = strDBTextRegex.Replace("[ITEMCOUNT]", GetETicketFormatDBText(ItemCount, "ITEMCOUNT", labelTextRegexFormatDict));
            ////客户会员号

            strDBTextRegex = strDBTextRegex.Replace("[VIP]", GetETicketFormatDBText(ClientVIP, "VIP", labelTextRegexFormatDict));

            ////打印标记
            strDBTextRegex = strDBTextRegex.Replace("[FACEMARK]", GetETicketFormatDBText(ClientFaceMark, "FACEMARK", labelTextRegexFormatDict));
            //////门票编号二维码
            strDBTextRegex = strDBTextRegex.Replace("[MD5CODE]", strItemBarCode);
            // [MD5CODE] reuses the spaced item barcode, while [MD5TWOCODE] prints the item's
            // F_TwoDimensionalCode, or its sample, exactly as stored.
            strDBTextRegex = strDBTextRegex.Replace("[MD5TWOCODE]", ClientMD5TwoCode);
            strDBTextRegex = strDBTextRegex.Replace("[PRJNO]", GetETicketFormatDBText(prjPlayMode.F_No, "PRJNO", labelTextRegexFormatDict));
            strDBTextRegex = strDBTextRegex.Replace("[CLIENTNAME]", GetETicketFormatDBText(ClientName, "CLIENTNAME", labelTextRegexFormatDict));
            strDBTextRegex = strDBTextRegex.Replace("[CARDTYPE]", CardType);
            strDBTextRegex = strDBTextRegex.Replace("[CARDNO]", GetETicketFormatDBText(CardNumber, "CARDNO", labelTextRegexFormatDict));
            strDBTextRegex = strDBTextRegex.Replace("[TXANO]", GetETicketFormatDBText(ClientTXANo, "TXANO", labelTextRegexFormatDict));
            // [ADD] prints the venue address, which is separate from [CLIENTADD] for the
            // recipient.
            strDBTextRegex = strDBTextRegex.Replace("[ADD]", GetETicketFormatDBText(venueMode.F_Address, "ADD", labelTextRegexFormatDict));
            strDBTextRegex = strDBTextRegex.Replace("[CNAME]", GetETicketFormatDBText(strSendPeoples, "CNAME", labelTextRegexFormatDict));
            strDBTextRegex = strDBTextRegex.Replace("[CLIENTADD]", GetETicketFormatDBText(strSendAddress, "CLIENTADD", labelTextRegexFormatDict));
            strDBTextRegex = strDBTextRegex.Replace("[CLIENTNO]", GetETicketFormatDBText(strOrderNo, "CLIENTNO", labelTextRegexFormatDict));
            strDBTextRegex = strDBTextRegex.Replace("[ORDERNO]", GetETicketFormatDBText(orderId, "ORDERNO", labelTextRegexFormatDict));
            strDBTextRegex = strDBTextRegex.Replace("[ORDERCOUNT]", GetETicketFormatDBText(orderCount, "ORDERCOUNT", labelTextRegexFormatDict));
            strDBTextRegex = strDBTextRegex.Replace("[AMOUNTMON]", GetETicketFormatDBText(orderAmountMon, "AMOUNTMON", labelTextRegexFormatDict));
            strDBTextRegex = strDBTextRegex.Replace("[ARREARS]", GetETicketFormatDBText(orderArrears, "ARREARS", labelTextRegexFormatDict));
            strDBTextRegex = strDBTextRegex.Replace("[TICKETNO]", GetETicketFormatDBText(ticketNo, "TICKETNO", labelTextRegexFormatDict));
            strDBTextRegex = strDBTextRegex.Replace("[CPOST]", GetETicketFormatDBText(strClientPost, "CPOST", labelTextRegexFormatDict));
            strDBTextRegex = strDBTextRegex.Replace("[CDESC]", GetETicketFormatDBText(strClientDesc, "CDESC", labelTextRegexFormatDict));
            strDBTextRegex = strDBTextRegex.Replace("[CLIENTMOB]", GetETicketFormatDBText(strClientMobile, "CLIENTMOB", labelTextRegexFormatDict));
            // [PRINTDATE] is the time of this call in both modes.
            strDBTextRegex = strDBTextRegex.Replace("[PRINTDATE]", GetETicketFormatDBText(System.DateTime.Now, "PRINTDATE", labelTextRegexFormatDict));
            strDBTextRegex = strDBTextRegex.Replace("[FREEDOMIN]", GetETicketFormatDBText(strFreeDomInput, "FREEDOMIN", labelTextRegexFormatDict));
            strDBTextRegex = strDBTextRegex.Replace("[BESPEAKDATE]", GetETicketFormatDBText(dateBespeakDate, "BESPEAKDATE", labelTextRegexFormatDict));
            // [POLICYSTARTDATE] and [POLICYENDDATE] print the item's check-time window; outside
            // sample view, [PERIODSTART] and [PERIODEND] print the same window.
            strDBTextRegex = strDBTextRegex.Replace("[POLICYSTARTDATE]", GetETicketFormatDBText(dateCheckTimeStart, "POLICYSTARTDATE", labelTextRegexFormatDict));
            strDBTextRegex = strDBTextRegex.Replace("[POLICYENDDATE]", GetETicketFormatDBText(dateCheckTimeEnd, "POLICYENDDATE", labelTextRegexFormatDict));
            strDBTextRegex = strDBTextRegex.Replace("[QRURL]", strQRUrl);
            strDBTextRegex = strDBTextRegex.Replace("[ORDERURL]", strOrderQRUrl);
            ////销售单位
            strDBTextRegex = strDBTextRegex.Replace("[SALEORGANNAME]", GetETicketFormatDBText(strSaleOrganName, "SALEORGANNAME", labelTextRegexFormatDict));
            strDBTextRegex = strDBTextRegex.Replace("[SALEORGANURL]", strSaleOrganUrl);
            strDBTextRegex = strDBTextRegex.Replace("[SALEORGANPHONE]", GetETicketFormatDBText(strSaleOrganPhone, "SALEORGANPHONE", labelTextRegexFormatDict));
            strDBTextRegex = strDBTextRegex.Replace("[PERIODSTART]", GetETicketFormatDBText(dateCheckTimeStart2, "PERIODSTART", labelTextRegexFormatDict));
            strDBTextRegex = strDBTextRegex.Replace("[PERIODEND]", GetETicketFormatDBText(dateCheckTimeEnd2, "PERIODEND", labelTextRegexFormatDict));
            // [ORDERTWOCODE] and [ORDERPRINTNO] are always removed; no value is computed for them.
            strDBTextRegex = strDBTextRegex.Replace("[ORDERTWOCODE]","");
            strDBTextRegex = strDBTextRegex.Replace("[ORDERPRINTNO]", "");
            strDBTextRegex = strDBTextRegex.Replace("[PRICEMAK]", GetETicketFormatDBText(strPriceMemo, "PRICEMAK", labelTextRegexFormatDict));
            strDBTextRegex = strDBTextRegex.Replace("[FACEDESC1]", GetETicketFormatDBText(strFaceDesc1, "FACEDESC1", labelTextRegexFormatDict));
            strDBTextRegex = strDBTextRegex.Replace("[FACEDESC2]", GetETicketFormatDBText(strFaceDesc2, "FACEDESC2", labelTextRegexFormatDict));
            strDBTextRegex = strDBTextRegex.Replace("[FACEDESC3]", GetETicketFormatDBText(strFaceDesc3, "FACEDESC3", labelTextRegexFormatDict));
            strDBTextRegex = strDBTextRegex.Replace("[FACEDESC4]", GetETicketFormatDBText(strFaceDesc4, "FACEDESC4", labelTextRegexFormatDict));
            strDBTextRegex = strDBTextRegex.Replace("[FEEINCLUDE]", GetETicketFormatDBText(strFeeInclude, "FEEINCLUDE", labelTextRegexFormatDict));
            strDBTextRegex = strDBTextRegex.Replace("[FEEEXCLUDE]", GetETicketFormatDBText(strFeeExclude, "FEEEXCLUDE", labelTextRegexFormatDict));
            strDBTextRegex = strDBTextRegex.Replace("[FEEINFO]", GetETicketFormatDBText(strFeeInfo, "FEEINFO", labelTextRegexFormatDict));
            strDBTextRegex = strDBTextRegex.Replace("[TICKETCLIENTNAME]", GetETicketFormatDBText(TicketClientName, "TICKETCLIENTNAME", labelTextRegexFormatDict));
            strDBTextRegex = strDBTextRegex.Replace("[TICKETCARDTYPE]", GetETicketFormatDBText(TicketCardType, "TICKETCARDTYPE", labelTextRegexFormatDict));
            strDBTextRegex = strDBTextRegex.Replace("[TICKETCARDNO]", GetETicketFormatDBText(TicketCardNumber, "TICKETCARDNO", labelTextRegexFormatDict));
            #endregion
            // Tokens not named in this method are returned unchanged in the text.
            return strDBTextRegex;
        }
    }
}
