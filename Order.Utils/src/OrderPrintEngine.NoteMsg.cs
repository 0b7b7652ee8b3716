/*
 * Fills a ticket-face text template by replacing bracketed tags such as [ORDERNO] with order,
 * venue, project, price and sales-organisation data, and declares static reader-engine,
 * face-template and check-state fields of OrderPrintEngine. GetOrderTicketNoteMsg first derives
 * aggregate values: joined ticket numbers, price marks, the check window, a spaced barcode and a
 * masked card number. It then passes each raw value with its tag name to GetETicketFormatDBText,
 * which picks a per-tag format from the dictionary and renders the value according to its runtime
 * type. Tags with no order-level data are replaced by empty strings so they do not print, and
 * CreateTxtFile writes a string to a text file.
 */
using PrjPlay.Model;
using PrjPlay.Utils;
using Venue.Model;
using Order.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using Ticket.Model;
using Ticket.Utils;
using CYVOTOR.IDCardReader.Utils;
using PrintedRfidQRCheck;
using System.Windows.Forms;

namespace Order.Utils
{
    public partial class OrderPrintEngine
    {
        static bool isWriteDebugInfo = true;//true:输出详细的调试信息；false:不输出调试信息
        static TicketPrintEngine printEngine = new TicketPrintEngine();
        public static IDCarderEngine cardEngine = null;//身份证阅读器
        public static IDCarderEngine CheckRfidEngine = null;//票上RFID芯片检验
        public static IDCarderEngine CheckQrEngine = null;//票上二维码检验
        public static IDCarderEngine IniRfidEngine = null;//初始化票上磁浮芯片内容
        #region 打印REF芯片失败业务处理
        public static Tb_PrjPlayFace rfidErrorFace = null;
        /// <summary>
        /// The path is built from Application.StartupPath once, when the type is first initialised,
        /// so it always points under the executable's folder.
        /// </summary>
        public static string rfidErrorFaceFilePath = Application.StartupPath + @"\config\ticketface\ticketfacerfiderr.tic";
        #endregion
        #region 芯片定位标记纸模板处理
        public static Tb_PrjPlayFace positionPaperFace = null;
        public static string positionPaperFaceFilePath = Application.StartupPath + @"\config\ticketface\ticketfaceposition.tic";
       
        #endregion
        static Thread iniRfidThread = null;//初始化RFID线程
        static bool isIniRfidThreadRuning = false;//RFID线程是否开始前执行
        /// <summary>
        /// Created unsignalled, so any thread waiting on it blocks until Set is called.
        /// </summary>
        static ManualResetEvent resumeEvent = new ManualResetEvent(false);
        public static bool isRFIDStarted = false;//标记RFID是否启动过
        public static string qrRFIDCodePrevious = "前一条写入的内容";//二维码验票时，上一个供验票码，用于提醒工作人员！
        
        public static bool isRfidErr = false;//票上芯片验证失败！针对该票的其他操作都应该不成功！作为整体业务，不应该进行局部操作！
        public static string rfidErrMsg = "";//验票失败描述
        #region RFID接口使用的配置信息
        static CheckRfidQrConfig clientCheckRfidQrConfig = new CheckRfidQrConfig();//RFID读卡器配置信息
        #endregion
        /// <summary>
        /// 上一次使用的M1卡的串号
        /// </summary>
        public static string lastValidM1Code = "上一次验证M1";
        public static string lastValidQrCode = "上一次验证QR";
        private static bool isLastValidCode = false;//上一次验证码，是否和本次验证码相同！有区别着传递

        #region 取打印端消息文本
        /// <summary>
        /// 取打印端消息文本
        /// </summary>
        /// <param name="msgTemplate">票面模块</param>
        /// <param name="eTicketFormatDict">格式化映射数据</param>
        /// <param name="venueMode">场馆数据</param>
        /// <param name="mPrjExModel">扩展项目数据</param>
        /// <param name="prjPlayMode">项目数据</param>
        /// <param name="mPriceList">价格数据</param>
        /// <param name="orderMode">订单数据</param>
        /// <param name="oitemList">订单明细列表</param>
        /// <param name="saleOrgan">售票机构数据</param>
        /// <returns></returns>
        public static string GetOrderTicketNoteMsg(string msgTemplate, Dictionary<string, string> eTicketFormatDict, Tb_Venue venueMode, Tb_ProjectEx mPrjExModel, Tb_PrjPlay prjPlayMode, List<Tb_PrjPlayPrice> mPriceList, Tb_Order orderMode, List<Tb_OrderItem> oitemList, Tb_SysOrgan saleOrgan, string OrderQRUrl)
        {
            string s = msgTemplate;

            string vipmark = "";
            string ticketno = "";
            string priceMak= "";//票种标识描述
            //检票时间段起止时间
            DateTime mCheckTimeStart = prjPlayMode.F_CheckTimeStart;
            DateTime mCheckTimeEnd = prjPlayMode.F_CheckTimeEnd;

            //取票号打印信息
            foreach (Tb_OrderItem oitem in oitemList)
            {
                // Every item id is appended with the "、" separator, and the trailing separator is
                // cut off after the loops.
                ticketno += oitem.F_Id + "、";

                //检票时间段起止时间
                if (prjPlayMode.F_IsNoSeat)
                {
                    // While the start still holds the play's value, the item's start replaces it
                    // outright; after that only an earlier item start wins, giving the minimum
                    // over items. For example, a play start of 9:00 and item starts of 10:00 then
                    // 8:00 give 10:00 after the first item and 8:00 after the second.
                    if (mCheckTimeStart == prjPlayMode.F_CheckTimeStart)
                        mCheckTimeStart = oitem.F_CheckTimeStart;
                    else if (oitem.F_CheckTimeStart < mCheckTimeStart)
                        mCheckTimeStart = oitem.F_CheckTimeStart;

                    // Mirrors the start logic: the first item end replaces the play's end, then
                    // only a later end is taken, giving the maximum over items.
                    if (mCheckTimeEnd == prjPlayMode.F_CheckTimeEnd)
                        mCheckTimeEnd = oitem.F_CheckTimeEnd;
                    else if (oitem.F_CheckTimeEnd > mCheckTimeEnd)
                        mCheckTimeEnd = oitem.F_CheckTimeEnd;
                }
            }

            // Groups the items by price id so that each price grade contributes its VIP mark and
            // description once, however many items share it.
            var result = from p in oitemList group p by new { p.F_PriceId } into groupedTable select new { F_PriceId = groupedTable.Key.F_PriceId, F_Count = groupedTable.Sum(m => m.F_Count) };

            //从打印票面数据中取惠规标记及票种标记/EN[票上打印使用英文字符][票种标记描述英文需要打印？]
            Tb_PrjPlayPrice priceMode;
            string tmpPriceDesc;
            foreach (var oitem in result)
            {
                // Price ids with no matching price grade in mPriceList are skipped and add nothing
                // to either mark string.
                priceMode = mPriceList.Find(m => m.F_PriceGradeId == oitem.F_PriceId);
                if (priceMode != null)
                {
                    vipmark += priceMode.F_VipMark + "、";
                    //票种标记描述
                    tmpPriceDesc = priceMode.F_Desc.Trim();
                    // A blank description falls back to the price grade's name.
                    if (tmpPriceDesc.Length == 0)
                        tmpPriceDesc = priceMode.F_Name.Trim();

                    priceMak += tmpPriceDesc + "、";
                }
            }


            // Each of these three lines drops the trailing separator; an empty string is left as
            // it is.
            if (vipmark.Length > 0) vipmark = vipmark.Substring(0, vipmark.Length - 1);
            if (priceMak.Length > 0) priceMak = priceMak.Substring(0, priceMak.Length - 1);
            if (ticketno.Length > 0) ticketno = ticketno.Substring(0, ticketno.Length - 1);

            // Puts a space after every run of four word characters, and Trim removes the space
            // left at the end when the length is a multiple of four.
            string tmpORDERBARCODE = Regex.Replace(orderMode.F_BarCode, "(\\w{4})", "$1 ").Trim(' ');
            // Only the first three groups stay spaced. For example, "123456789012345678" becomes
            // "1234 5678 9012 3456 78"; its first 15 characters "1234 5678 9012 " are kept and the
            // rest loses its spaces, giving "1234 5678 9012 345678".
            if (tmpORDERBARCODE.Length > 15)
            {
                tmpORDERBARCODE = tmpORDERBARCODE.Substring(0, 15) + tmpORDERBARCODE.Substring(15).Replace(" ", "");
            }
            string str_code = "";
            // The image tags are replaced with an empty string.
            s = s.Replace("[QRIMG]", str_code);
            s = s.Replace("[BARIMG]", str_code);
            s = s.Replace("[ORDERBARCODE]", tmpORDERBARCODE);

            {
                // The extended project's name is used only when that record is present and has a
                // positive id; otherwise the play's project name is used.
                if (mPrjExModel != null && mPrjExModel.F_Id > 0) s = s.Replace("[PRJNAME]", GetETicketFormatDBText(mPrjExModel.F_PrjName, "PRJNAME", eTicketFormatDict));
                else s = s.Replace("[PRJNAME]", GetETicketFormatDBText(prjPlayMode.F_PrjName, "PRJNAME", eTicketFormatDict));
            }

            s = s.Replace("[VENUENAME]", GetETicketFormatDBText(venueMode.F_Name, "VENUENAME", eTicketFormatDict));
            s = s.Replace("[PLAYDATE]", GetETicketFormatDBText(prjPlayMode.F_PerformDate, "PLAYDATE", eTicketFormatDict));
            // These tags have no data in order-level text, so each one is blanked rather than left
            // in the printed output.
            s = s.Replace("[AREANAME]", "");
            s = s.Replace("[AREANAMEEN]", "");
            s = s.Replace("[AREADESC]", "");
            s = s.Replace("[AREADESCEN]", "");

            s = s.Replace("[EX1NAME]", "");
            s = s.Replace("[EX2NAME]", "");
            s = s.Replace("[EX1VALUE]", "");
            s = s.Replace("[EX2VALUE]", "");

            s = s.Replace("[ROWNO]", "");
            s = s.Replace("[ROWNOEN]", "");
            s = s.Replace("[SEATNO]", "");
            s = s.Replace("[SEATNAME]", "");
            s = s.Replace("[FACEPIRCE]", "");
            s = s.Replace("[ITEMCOUNT]", orderMode.F_TotalCount.ToString());
            s = s.Replace("[ITEMMONEY]", "");

            s = s.Replace("[VIP]", vipmark);
            s = s.Replace("[FACEMARK]", "");
            s = s.Replace("[MD5CODE]", "");

            s = s.Replace("[MD5TWOCODE]", "");
            s = s.Replace("[PRJNO]", GetETicketFormatDBText(prjPlayMode.F_No, "PRJNO", eTicketFormatDict));

            s = s.Replace("[CLIENTNAME]",  GetETicketFormatDBText(orderMode.F_ClinetName, "CLIENTNAME", eTicketFormatDict));
            s = s.Replace("[CARDTYPE]", "");

            // An 18-character card number keeps its first 10 and last 4 characters and masks the
            // four between them, so "ABCDEFGHIJKLMNOPQR" prints as "ABCDEFGHIJ****OPQR". Numbers
            // of any other length print unmasked.
            string mCardNumber = orderMode.F_CardNumber.Trim();
            if (mCardNumber.Length == 18)
            {
                mCardNumber = mCardNumber.Substring(0, 10) + "****" + mCardNumber.Substring(14);
            }
            s = s.Replace("[CARDNO]", GetETicketFormatDBText(mCardNumber, "CARDNO", eTicketFormatDict));

            s = s.Replace("[TXANO]", "");

            s = s.Replace("[ADD]", GetETicketFormatDBText(venueMode.F_Address, "ADD", eTicketFormatDict));
            s = s.Replace("[CNAME]", GetETicketFormatDBText(orderMode.F_CName, "CNAME", eTicketFormatDict));

            //未启用
            s = s.Replace("[CLIENTADD]", GetETicketFormatDBText(orderMode.F_Address, "CLIENTADD", eTicketFormatDict));
            s = s.Replace("[CLIENTNO]", GetETicketFormatDBText(orderMode.F_OrderNo, "CLIENTNO", eTicketFormatDict));
            s = s.Replace("[ORDERNO]", GetETicketFormatDBText(orderMode.F_Id, "ORDERNO", eTicketFormatDict));
            s = s.Replace("[ORDERCOUNT]", GetETicketFormatDBText(orderMode.F_TotalCount, "ORDERCOUNT", eTicketFormatDict));
            s = s.Replace("[AMOUNTMON]", GetETicketFormatDBText(orderMode.F_AmountMoney, "AMOUNTMON", eTicketFormatDict));
            // The arrears are the amount minus the prepaid money, formatted through the same
            // type-based rules as the other values.
            s = s.Replace("[ARREARS]",   GetETicketFormatDBText(orderMode.F_AmountMoney-orderMode.F_PrepaidMoney, "ARREARS", eTicketFormatDict));

            s = s.Replace("[TICKETNO]", ticketno);

            s = s.Replace("[CPOST]",GetETicketFormatDBText( orderMode.F_PostCode.Trim(),"CPOST",eTicketFormatDict));
            s = s.Replace("[CDESC]", GetETicketFormatDBText(orderMode.F_Desc, "CDESC", eTicketFormatDict));
            s = s.Replace("[CLIENTMOB]", GetETicketFormatDBText(orderMode.F_Mobile.Trim(), "CLIENTMOB", eTicketFormatDict));
            s = s.Replace("[PRICEMAK]", priceMak);
            // The print date is taken when this method runs, not from the order.
            s = s.Replace("[PRINTDATE]", GetETicketFormatDBText(DateTime.Now, "PRINTDATE", eTicketFormatDict));
            s = s.Replace("[FREEDOMIN]", GetETicketFormatDBText(orderMode.F_FreeDomInput, "FREEDOMIN", eTicketFormatDict));
            s = s.Replace("[BESPEAKDATE]", GetETicketFormatDBText(orderMode.F_BespeakDate, "BESPEAKDATE", eTicketFormatDict));
            // The same derived check window fills both the POLICY tags and the PERIOD tags further
            // down.
            s = s.Replace("[POLICYSTARTDATE]", GetETicketFormatDBText(mCheckTimeStart, "POLICYSTARTDATE", eTicketFormatDict));
            s = s.Replace("[POLICYENDDATE]", GetETicketFormatDBText(mCheckTimeEnd, "POLICYENDDATE", eTicketFormatDict));
            //二维码验票URL
            s = s.Replace("[QRURL]", "");
            // The order URL needs a barcode that is a plain integer. Convert.ToInt64 parses it,
            // and the result is Base62-encoded after the base URL and a "/". An empty barcode
            // leaves the tag blank.
            if (orderMode.F_BarCode.Trim().Length > 0)
            {
                s = s.Replace("[ORDERURL]", OrderQRUrl + "/" + StringUtil.GetBase62(Convert.ToInt64(orderMode.F_BarCode.Trim())));
            }
            else
            {
                s = s.Replace("[ORDERURL]", "");
            }

            //售票机构信息
            s = s.Replace("[SALEORGANNAME]", GetETicketFormatDBText(saleOrgan.F_ShortName, "SALEORGANNAME", eTicketFormatDict));
            // The URL is inserted trimmed and bypasses the format dictionary, unlike the
            // organisation's name and phone.
            s = s.Replace("[SALEORGANURL]", saleOrgan.F_Url.Trim());
            s = s.Replace("[SALEORGANPHONE]", GetETicketFormatDBText(saleOrgan.F_Phone, "SALEORGANPHONE", eTicketFormatDict));

            //检票有效期起止时间
            s = s.Replace("[PERIODSTART]", GetETicketFormatDBText(mCheckTimeStart, "PERIODSTART", eTicketFormatDict));
            s = s.Replace("[PERIODEND]", GetETicketFormatDBText(mCheckTimeEnd, "PERIODEND", eTicketFormatDict));

            s = s.Replace("[ORDERTWOCODE]", "");

            //订单打印操作员编号[字母&6位数字]         
            s = s.Replace("[ORDERPRINTNO]", "");

            s = s.Replace("[FACEDESC1]", "");
            s = s.Replace("[FACEDESC2]", "");
            s = s.Replace("[FACEDESC3]", "");
            s = s.Replace("[FACEDESC4]", "");

            s = s.Replace("[FEEINCLUDE]", "");
            s = s.Replace("[FEEEXCLUDE]", "");
            s = s.Replace("[FEEINFO]", "");

            return s;
        }
        #endregion

        #region 取面值格式化后的文本内容
        /// <summary>
        /// 取面值格式化后的文本内容
        /// </summary>
        /// <param name="dbObject">数据对象</param>
        /// <param name="formatKey">格式化关键字</param>
        /// <param name="formatDict">格式化文本</param>
        /// <returns></returns>
        public static string GetETicketFormatDBText(object dbObject,string formatKey,Dictionary<string,string> formatDict)
        {
            string rtn="";
            string  mFilter="";
            // The format is looked up first under formatKey exactly as given, then under its
            // bracketed upper-case form such as "[PLAYDATE]". A missing or empty entry becomes
            // "[S]", which stands for the plain value.
            string mKey = "[" + formatKey.ToUpper() + "]";
            if (formatDict.Keys.Contains(formatKey))
            {
                mFilter = formatDict[formatKey];
            }
            else if (formatDict.Keys.Contains(mKey))
            {
                mFilter = formatDict[mKey];
            }
            else
            {
                mFilter = "[S]";
            }
            if (mFilter == "") mFilter = "[S]";
            // dbObject must not be null, because GetType is called on it. The value is dispatched
            // on its exact runtime type, so a nullable or derived type falls through to the final
            // ToString branch.
            if (dbObject.GetType().Equals(typeof(DateTime)))
            {
                DateTime d = (DateTime)dbObject;
                if (mFilter != "[S]")
                {
                    // The brackets are stripped and the rest is used as a DateTime format string,
                    // so "[yyyy/MM/dd]" formats as "yyyy/MM/dd". Without a custom format, the date
                    // prints as year-month-day without leading zeros.
                    rtn = d.ToString(mFilter.Replace("[", "").Replace("]", ""));
                }
                else
                {
                    rtn = d.ToString("yyyy-M-d");
                }

            }
            else if (dbObject.GetType().Equals(typeof(decimal)))
            {
                decimal d = (decimal)dbObject;
                // A format containing "#" is used as a .NET numeric format, so "#,##0.00" renders
                // 1234.5 as "1,234.50" under the current culture. Otherwise "[S]" in the format is
                // replaced by the plain value.
                if (mFilter.Contains("#"))
                {
                    rtn = string.Format("{0:" + mFilter + "}", d);
                }
                else
                {
                    rtn = mFilter.Replace("[S]", d.ToString());
                }
            }
            else if (dbObject.GetType().Equals(typeof(string)))
            {
                string d = (string)dbObject;
                // The format acts as a wrapper: "Tel: [S]" gives "Tel: " followed by the value,
                // while a format without "[S]" outputs only its own text.
                rtn = mFilter.Replace("[S]", d);

            }
            else if (dbObject.GetType().Equals(typeof(int)))
            {
                // An int follows the same two rules as a decimal.
                if (mFilter.Contains("#"))
                {
                    rtn = string.Format("{0:" + mFilter + "}", (int)dbObject);
                }
                else
                {
                    rtn = mFilter.Replace("[S]", dbObject.ToString());
                }
            }
            else
            {
                // Every other type is rendered with ToString and substituted for "[S]".
                string d = dbObject.ToString();
                rtn = mFilter.Replace("[S]", d);
            }
            return rtn;
        }
        #endregion
        
        /// <summary>
        /// 将字符串写入到记事本中
        /// </summary>
        /// <param name="filePath">生成的记事本路径</param>
        /// <param name="strContent">需要写入的内容</param>
        /// <returns>返回ture或flase</returns>
        public static bool CreateTxtFile(string filePath, string strContent)
        {
            // StreamWriter creates the file or overwrites an existing one. The method returns true
            // once the line has been written, and an error while opening or writing is thrown to
            // the caller rather than returned.
            using (System.IO.StreamWriter sw = new System.IO.StreamWriter(filePath))
            {
                sw.WriteLine(strContent);
                return true;
            }
        }
    }
}
