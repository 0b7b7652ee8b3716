/*
 * Handles the ticket sale form's submit path and its side controls. BtnSave_Click checks phone and
 * printer preconditions and picks an order state. It then calls Save, which builds a Tb_Order with
 * one Tb_OrderItem per locked seat from the form fields, prjPlayMode, the selected sale policy and
 * mTb_PrjPlayFace, and sends it through ProxyOrder to hold the seats before payment; on success
 * the order is kept in the order and oitemList fields. The seat lock is time-limited: timer1
 * counts progressBarlblLastTime down and closes the form at zero, btnReFlash renews the lock and
 * resets the countdown, and closing the form unlocks the seats unless boPrint or isSuccess is set.
 * Print and PrintOrderExpress hand form state to OrderPrintEngine, and the other handlers collapse
 * panels, clear or search customer data and recompute amounts.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms.VisualStyles;
namespace AlvaTor.T3Client.OrderManage
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using celerity.client.mvcframework.Windows;
    using celerity.client.mvcframework.Windows.Controls;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using Global.Common.Model;
    using PrjPlay.Model;
    using PrjPlay.Model.Parameter;
    using Order.Model;
    using Ticket.GateWayClient;
    using Ticket.Model;
    using Ticket.Utils;
    using AlvaTor.T3Client.Proxy;
    using UsbProxy;
    using PaymentCenter.Client;
    using Order.Utils;

    public partial class frmT3SaleTicketPrint : celerity.client.mvcframework.Windows.Controls.Form
    {
        /// <summary>
        /// Builds the order and holds its seats on the server; returns true only when
        /// BookOrderBeforePay reports success, and in that case stores the order and its items in
        /// this.order and this.oitemList for the later payment and print steps. Any exception while
        /// reading the form, such as a non-numeric discount or total label, is caught, shown and
        /// turned into false.
        /// </summary>
        private bool Save(byte F_StateId)
        {
            bool bIsOk = false;

            //等待提示开始
            FwApplication.SetWaitDialogCaption(WaitMode.ImageAndText);//设置为当前
            FwApplication.SetStatusBar((int)StatusBar.StatusBatInformation, "正在提交订单，请稍后……");
            // Start time for the elapsed-seconds figure shown in the status bar after the server
            // calls.
            DateTime dtStart = DateTime.Now;
            try
            {

                Global.Common.Model.MessageObject msg = new Global.Common.Model.MessageObject();
                Tb_Order order = new Tb_Order();
                List<Tb_OrderItem> oitemList = new List<Tb_OrderItem>();
                order.F_IsBespeak = prjPlayMode.F_IsBespeak;
                order.F_OrderNo = this.lblF_OrderNo.Text;
                order.F_PrjPlayId = prjPlayMode.F_Id;
                // The policy combo must hold a selected Tb_PrjPlaySalePolicy; a null selection
                // makes the next line throw, and the outer catch reports it.
                Tb_PrjPlaySalePolicy salePolicy = (Tb_PrjPlaySalePolicy)cbF_SalePolicyId.SelectedItem;
                order.F_SalePolicyId = salePolicy.F_CodeId;
                order.F_IsMix = salePolicy.F_IsMix;
                order.F_SaleTypeId = salePolicy.F_SaleTypeId;
                order.F_SaleStateId = salePolicy.F_StateId;
                order.F_Discount = Convert.ToDecimal(this.txtF_Discount.Text);

                // A member with a positive id supplies the client user and level; the level and
                // real name are read from ProxyApp.CurrentWebCompositMemberInfo, so that must be
                // loaded whenever currentMember is set. Otherwise the level comes from the level
                // combo.
                if (currentMember.F_Id > 0)
                {
                    WebMemberInfo memberInfo = currentMember;
                    order.F_ClinetUser = memberInfo.F_MemberName;
                    order.F_ClinetLevelId = ProxyApp.CurrentWebCompositMemberInfo.memberCard.F_CardTypeId;
                    order.F_ClinetName = ProxyApp.CurrentWebCompositMemberInfo.member.F_VerityName;
                }
                else
                {
                    order.F_ClinetLevelId = Convert.ToByte(this.cbF_ClinetLevelId.SelectedValue);
                }
                order.F_TotalCount = int.Parse(this.lblF_TotalCount.Text);
                order.F_TotalMoney = decimal.Parse(this.lblF_TotalMoney.Text);
                order.F_AmountMoney = mTotalAmount;
                order.F_TotalSaleMoney = mTotalSaleMoney;
                // The prepaid amount is set equal to the total sale money, and no advance is used.
                order.F_PrepaidMoney = order.F_TotalSaleMoney;
                order.F_UseAdvance = 0;
                order.F_TypeID = 1;
                // Bookings record the booking organ and user and use F_BookEndDate; direct sales
                // get a book end time taken from the play instead.
                if (isBook)
                {
                    order.F_BookDate = System.DateTime.Now;
                    order.F_BookEndDate = F_BookEndDate;
                    order.F_BookOrganId = FwApplication.AppInstance.SessionContext.UserInfo.F_OrganId;
                    order.F_BookUser = FwApplication.AppInstance.SessionContext.UserInfo.F_UserName;
                }
                else
                {
                    // The end time is the later of the check end time and the perform date, so an
                    // end before the show date is pushed to the show date.
                    DateTime endTime = prjPlayMode.F_CheckTimeEnd;
                    if (endTime < prjPlayMode.F_PerformDate)
                    {
                        endTime = prjPlayMode.F_PerformDate;
                    }
                    order.F_BookDate = DateTime.Now;
                    order.F_BookEndDate = endTime;
                }
                order.F_StateId = F_StateId;
                // E-tickets get fixed delivery and express ids of 6 with no express fee; other
                // orders record the print organ, date and user and take the delivery method and
                // fee from the express controls, so txtF_ExpressMoney must parse as a decimal.
                if (isETicket)
                {
                    order.F_BookOrganId = FwApplication.AppInstance.SessionContext.UserInfo.F_OrganId;
                    order.F_BookUser = FwApplication.AppInstance.SessionContext.UserInfo.F_UserName;

                    order.F_DeliveryId = Convert.ToByte(6);
                    order.F_ExpressId = Convert.ToByte(6);
                    order.F_ExpressMoney = 0;
                }
                else
                {
                    order.F_StateId = F_StateId;
                    order.F_PrintOrganId = FwApplication.AppInstance.SessionContext.UserInfo.F_OrganId;
                    order.F_PrintDate = DateTime.Now;
                    order.F_PrintUser = FwApplication.AppInstance.SessionContext.UserInfo.F_UserName;

                    order.F_DeliveryId = Convert.ToByte(this.cbF_ExpressId.SelectedValue);
                    order.F_ExpressId = order.F_DeliveryId;
                    order.F_ExpressMoney = decimal.Parse(this.txtF_ExpressMoney.Text);

                }
                order.F_PaymentId = Convert.ToByte(this.cbF_PaymentId.SelectedValue);
                order.F_SaleOrganId = FwApplication.AppInstance.SessionContext.UserInfo.F_OrganId;
                order.F_SaleDate = System.DateTime.Now;
                order.F_SaleUser = FwApplication.AppInstance.SessionContext.UserInfo.F_UserName;

                // Print type: 0 when ckF_PrintMarkId0 is unchecked, 1 when it is checked and
                // rdF_PrintMarkId1 is chosen, 2 when it is checked with the other option.
                if (this.ckF_PrintMarkId0.Checked)
                {
                    if (this.rdF_PrintMarkId1.Checked)
                    {
                        order.F_PringTypeId = (byte)1;
                    }
                    else
                    {
                        order.F_PringTypeId = (byte)2;
                    }
                }
                else
                {
                    order.F_PringTypeId = 0;
                }

                // This is an unboxing cast, so SelectedValue must be a boxed byte; any other boxed
                // type throws and the save fails through the catch.
                order.F_InvoiceContentId = (byte)this.cbF_InvoiceContentId2.SelectedValue;
                order.F_InvoiceTitle = this.txtF_InvoiceTitle2.Text;
                order.F_Taxpayerno = this.txtF_taxpayerno.Text.Trim();

                order.F_CName = this.txtF_CName2.Text.Trim();
                order.F_Phone = this.txtF_Mobile2.Text.Trim();
                order.F_CardNumber = this.txtF_CardNumber.Text.Trim();
                // The card type is set only when a card number was entered; otherwise it keeps the
                // model's default.
                if (order.F_CardNumber.Length > 0)
                {
                    order.F_CardType = 1;//证件类型	1：身份证
                }
                // For e-tickets F_Mobile carries the pickup number from txtAcceptNo, which
                // BtnSave_Click has already checked with CheckPhoneNum; other orders reuse the
                // contact mobile.
                if (isETicket)
                {
                    //电子票取票号
                    order.F_Mobile = this.txtAcceptNo.Text.Trim();
                }
                else
                {
                    //用户手机
                    order.F_Mobile = this.txtF_Mobile2.Text.Trim();

                }
                order.F_PostCode = this.txtF_PostCode2.Text.Trim();
                order.F_Address = this.txtF_Address2.Text.Trim();
                order.F_Email = this.txtF_Email2.Text.Trim();
                order.F_ClientPhysicalMediaId = FwApplication.AppInstance.SessionContext.UserInfo.F_ClientPhysicalMediaId;

                order.F_Addressee = "";
                order.F_RealMoney = mF_RealMoney;
                order.F_IsOtherTicketCode = prjPlayMode.F_IsOtherTicketCode;
                // Source fields are filled only when the source box has text. The name of
                // sourceLastUser wins over the typed text, and the source code is always the same
                // value as the source name.
                if (this.txtF_Source.Text.Trim().Length > 0)
                {
                    order.F_SourcePercentage = mF_SourcePercentage;
                    if (sourceLastUser != null)
                    {
                        order.F_Source = sourceLastUser.F_UserName;
                    }
                    else
                    {
                        order.F_Source = this.txtF_Source.Text.Trim();
                    }
                    order.F_SourceCode = order.F_Source;
                }
                order.F_PrjPlayFaceId = mTb_PrjPlayFace.F_Id;
                order.F_TicketTypeId = mTb_PrjPlayFace.F_Type;
                order.F_FreeDomInput = this.txtF_FreeDomInput.Text.Trim();
                order.F_IsUnionTicket = salePolicy.F_IsUnionTicket;
                order.F_IsSplitPrintUnionTicket = salePolicy.F_IsSplitPrintUnionTicket;
                order.F_BespeakDate = prjPlayMode.F_PerformDate;//预定日期
                // Parsed again from the discount box so each item's sale money uses the same
                // discount the order records.
                decimal discount = Convert.ToDecimal(this.txtF_Discount.Text);

                List<Tb_OrderItem> oitemList2 = new List<Tb_OrderItem>();
                List<Tb_PrjPlayPrice> priceModeLIst = new List<Tb_PrjPlayPrice>();

                // One order item per locked seat, each with count 1; the seat supplies position
                // and price grade, and the order supplies state, policy and ticket-code flags.
                foreach (var mSeat in mSeatList)
                {
                    Tb_OrderItem oitme = new Tb_OrderItem();
                    oitme.F_CheckTime = 0;
                    oitme.F_EditDate = System.DateTime.Now;
                    oitme.F_Ex1Id = mSeat.F_Ex1Id;
                    oitme.F_Ex2Id = mSeat.F_Ex2Id;
                    oitme.F_PriceId = mSeat.F_PriceId;
                    // Keeps the website price for this price grade as it stood when the order was
                    // saved.
                    oitme.F_NetPrice = GetF_NetPrice(salePolicy, oitme.F_PriceId);//保存当前取的网站价格
                    oitme.F_PrjPlayId = mSeat.F_PrjPlayId;
                    oitme.F_PrjPlaySeatId = mSeat.F_Id;
                    oitme.F_PrjPlaySeatPicAreaId = mSeat.F_PrjPlaySeatPicAreaId;
                    oitme.F_PrjPlaySeatPicId = mSeat.F_PrjPlaySeatPicId;
                    oitme.F_RowId = mSeat.F_RowId;
                    oitme.F_Seat = mSeat.F_Seat;
                    oitme.F_StateId = order.F_StateId;
                    oitme.F_IsOtherTicketCode = order.F_IsOtherTicketCode;
                    oitme.F_Count = 1;
                    oitme.F_SaleMoney = GetF_SaleMoney(salePolicy, discount, oitme.F_PriceId);
                    oitme.F_BarCode = GenerateRandom(5, mSeat.F_Id);
                    // Items carry a source percentage only when the order has one above zero; it
                    // is then looked up per price grade from the policy.
                    if (order.F_SourcePercentage > 0)
                    {
                        oitme.F_SourcePercentage = GetSourcePercentage(salePolicy, oitme.F_PriceId);
                    }
                    else
                    {
                        oitme.F_SourcePercentage = 0;
                    }
                    Tb_PrjPlayFace mfa = mTb_PrjPlayFace;
                    oitme.F_PrjPlayFaceId = mfa.F_Id;
                    oitme.F_TicketTypeId = mfa.F_Type;
                    oitme.F_IsUnionTicket = order.F_IsUnionTicket;
                    oitme.F_SalePolicyId = order.F_SalePolicyId;
                    oitme.F_IsExNoSeat = false;
                    oitme.F_IsBespeak = prjPlayMode.F_IsBespeak;
                    oitme.F_BespeakDate = prjPlayMode.F_PerformDate;
                    oitme.F_CheckTimeStart = prjPlayMode.F_CheckTimeStart;
                    oitme.F_CheckTimeEnd = prjPlayMode.F_CheckTimeEnd;
                    // Items saved with state 1 also copy the print stamp from the order. An
                    // e-ticket order has no print organ or user, so they would be copied empty.
                    if (oitme.F_StateId == 1)
                    {
                        oitme.F_PrintDate = DateTime.Now;
                        oitme.F_PrintOrganId = order.F_PrintOrganId;
                        oitme.F_PrintUser = order.F_PrintUser;
                    }

                    // The seat's price grade must exist in mSeatPriceList. If it does not, mPrice
                    // is null, the dedupe check below throws, and the outer catch shows the error.
                    Tb_PrjPlayPrice mPrice = mSeatPriceList.Find(
                             delegate(Tb_PrjPlayPrice s) { return s.F_PriceGradeId == oitme.F_PriceId; }
                            );
                    // Collects each price grade only once across the seats.
                    if (priceModeLIst.FindIndex(delegate(Tb_PrjPlayPrice s) { return s.F_PriceGradeId == mPrice.F_PriceGradeId; }) < 0)
                    {
                        priceModeLIst.Add(mPrice);
                    }
                    // Allowed checks multiply the play limit by the price limit; for example a
                    // play limit of 2 and a price limit of 3 give 6 checks per item, and the same
                    // rule applies to the per-device count.
                    oitme.F_CheckAllowCount = prjPlayMode.F_CheckAllowCount * mPrice.F_CheckAllowCount;
                    oitme.F_CheckSingleEquipmentCount = prjPlayMode.F_CheckSingleEquipmentCount * mPrice.F_CheckSingleEquipmentCount;
                    // When sale delay is on and the check start is less than F_CheckSaleDelay
                    // minutes away, the start is moved earlier by the shortfall. Example: start 10
                    // minutes from now, delay 30, ts is 10, so the start moves by 10 - 30 = -20
                    // minutes and ends 10 minutes before now.
                    if (prjPlayMode.F_IsCheckSaleDelay)
                    {
                        TimeSpan ts = oitme.F_CheckTimeStart - DateTime.Now;
                        //比售票时间早下延，否则，上延
                        if (ts.TotalMinutes < prjPlayMode.F_CheckSaleDelay)
                        {
                            oitme.F_CheckTimeStart = oitme.F_CheckTimeStart.
                                AddMinutes(ts.TotalMinutes - prjPlayMode.F_CheckSaleDelay);
                        }
                    }
                    oitemList2.Add(oitme);
                }
                order.OrderItemList = oitemList2;
                
                // The operator's user name and F_TmpCode are passed to both booking calls.
                string optName = FwApplication.AppInstance.SessionContext.UserInfo.F_UserName;
                string optCount = FwApplication.AppInstance.SessionContext.UserInfo.F_TmpCode;
                bool boResult = false;
                string errormsg = "";
                bool isNext = true;
                string errormsgWeb = "";
                // Web member policy orders first reserve on the web side, which fills the
                // webOrderId and webOrderNo fields; if that fails isNext is false, the seat
                // booking is skipped, boResult stays false and errormsg stays empty.
                if (isWebMemberPolicyLic)
                {
                    //预占锁定
                    isNext = ProxyOrder.BookWebOrderBeforePay(order, optName, optCount, out webOrderId, out webOrderNo, out errormsgWeb);
                }
                if (isNext)
                {
                    // The web order number is stored in F_Desc; without a web reservation this is
                    // whatever webOrderNo already holds.
                    order.F_Desc = webOrderNo;
                    //预占当前座位
                    string errormsgSdk = ProxyOrder.BookOrderBeforePay(order, optName, optCount, out boResult, out errormsg);
                }
                
                // Closed here on the normal path and again in the catch, so the wait dialog is
                // closed whichever way the try block ends.
                FwApplication.CloseWaitDialog();
                
                //等待提示结束
                DateTime dtEnd = DateTime.Now;
                TimeSpan ts2 = dtEnd - dtStart;
                // Elapsed time in seconds; for example 2350 ms is shown as 2.35.
                FwApplication.SetStatusBar((int)StatusBar.StatusBatInformation, "耗时：" + (ts2.TotalMilliseconds / 1000).ToString() + "秒");
                
                if (boResult)
                {
                    this.order = order;
                    this.oitemList = oitemList2;
                    bIsOk = true;
                }
                else
                {
                    // Server error text is shown when present; otherwise a generic error code is
                    // shown, which covers the web reservation failure, where errormsgWeb is not
                    // displayed.
                    if (errormsg.Length > 0)
                    {
                        FwApplication.ShowCustMessage(errormsg);
                    }
                    else
                    {
                        FwApplication.ShowMessage("order0001", MessageBoxButtons.OK);//出现系统错误！请尝试退出程序后重试！
                    }
                }
            }
            catch (Exception e)
            {

                FwApplication.ShowCustError(e.Message);
                FwApplication.CloseWaitDialog();
                bIsOk = false;
            }
            return bIsOk;
        }
        /// <summary>
        /// Accepts only an 11-digit string that parses as Int64 and matches at least one of three
        /// carrier patterns; empty or whitespace input, non-numeric text and wrong lengths return
        /// false before any regex runs.
        /// </summary>
        private bool CheckPhoneNum(string phoneNum)
        {
            bool bIsOk = false;
            //为空白不能通过
            if (!string.IsNullOrEmpty(phoneNum.Trim()))
            {
                //不为空，要判断是否验证手机格式
                try
                {
                    Int64 phoneNumInt;
                    // Used only as a numeric test; a FormatException or OverflowException sends
                    // control to the catch and returns false.
                    phoneNumInt = Convert.ToInt64(phoneNum.Trim());
                }
                catch (Exception)
                {
                    bIsOk = false;
                    return bIsOk;
                }
                //位数不对，不能通过
                if (phoneNum.Trim().Length != 11)
                {
                    bIsOk = false;
                    return bIsOk;
                }
                //移动，联通正则
                string ytdPhone = "^1[3578][01379]\\d{8}$";
                System.Text.RegularExpressions.Regex regexYtd = new
                System.Text.RegularExpressions.Regex(ytdPhone);

                //联通正则
                string ltdPhone = "^1[34578][01256]\\d{8}$";
                System.Text.RegularExpressions.Regex regexLtd = new
                System.Text.RegularExpressions.Regex(ltdPhone);

                //电信正则
                string dxPhone = "^(134[012345678]\\d{7}|1[34578][012356789]\\d{8})$";
                System.Text.RegularExpressions.Regex regexDx = new
                System.Text.RegularExpressions.Regex(dxPhone);

                // The patterns test the untrimmed string, so the 11-digit check above only lines
                // up when the caller passes trimmed text, as BtnSave_Click does.
                if (regexYtd.IsMatch(phoneNum) || regexLtd.IsMatch(phoneNum) || regexDx.IsMatch(phoneNum))
                {
                    bIsOk = true;
                    return bIsOk;
                }
                else
                {
                    bIsOk = false;
                    return bIsOk;
                }
            }
            else
            {
                //为空白不能通过
                bIsOk = false;
                return bIsOk;
            }
        }

        /// <summary>
        /// 提交时打印锁定
        /// </summary>
        /// <param name="seatId">座位号</param>
        private bool SubmitPrint(int seatId)
        {
            // Sends one Tb_Order update request with code PrintID for the given seat id; returns
            // true only when the gateway reports Success, and any exception, including a null
            // reply, gives false.
            bool isok = false;
            
            try
            {
                Global.Common.Model.MessageObject msg = new Global.Common.Model.MessageObject();

                Global.Common.Model.RequestParameter reqPar = new Global.Common.Model.RequestParameter();//请求参数
                reqPar.Add("@F_Id", seatId);
                msg.BizObject = reqPar;

                msg.ActionId = Global.Common.Model.EnumActionId.Tb_Order;
                msg.FunctionId = Global.Common.Model.EnumFunctionId.Update;
                msg.FunctionIdCode = "PrintID";

                Global.Common.Model.MessageObject msg1 = GateWayClient.Services(msg);
                Global.Common.Model.EnumRequestResult re = msg1.EnumResult;
                if (re == Global.Common.Model.EnumRequestResult.Success)
                {
                    isok = true;
                }
            }
            catch (Exception)
            {
                isok = false;
            }
            return isok;
        }
        //异步验票回调
        private void AsyncCallBack(IAsyncResult ar)
        {
            // Ends the asynchronous call. It works only when BeginInvoke was given the
            // Asyncdelegate itself as its state object; any other state makes the cast throw.
            Asyncdelegate cb = (Asyncdelegate)ar.AsyncState;
            cb.EndInvoke(ar);
        }
        //打印票据
        private bool Print(PrjPlay.Model.Tb_PrjPlaySeatPicAreaSeat mSeat, Order.Model.Tb_Order morder, Order.Model.Tb_OrderItem mItem, PrjPlay.Model.Tb_PrjPlaySalePolicy salePolicy, Venue.Model.Tb_Venue venue, PrjPlay.Model.Tb_PrjPlayFace mFace)
        {
            // Prints one ticket for one seat. The price is looked up by the seat's price grade in
            // mPriceList, and the printer by the face's print drive id in
            // FwApplication.ClientTicketPrinterList; with no matching printer an empty name is
            // passed and the choice is left to OrderPrintEngine.
            bool isOk = true;
            Tb_PrjPlayPrice priceMode = mPriceList.Find(delegate(Tb_PrjPlayPrice s) { return s.F_PriceGradeId == mSeat.F_PriceId; });
            PrinterModel modl = FwApplication.ClientTicketPrinterList.Find(delegate(PrinterModel m) { return m.PrinterCodeId == mFace.F_PrintDriveId; });
            string printerName = "";
            if (modl != null)
            {
                printerName = modl.PrinterName;
            }

            // The card type entry is found by the order's F_CardType and may be null when nothing
            // matches; true here selects the ticket form of printing.
            isOk = OrderPrintEngine.Print(FwApplication.Tb_SysOrganList, FwApplication.Tb_SysBaseCodeList, FwApplication.AppInstance.SessionContext.UserInfo, FwApplication.ClientPrinerts, prjPlayMode, venue, vSPAMode, priceMode, salePolicy, ckF_PrintMarkId0.Checked, rdF_PrintMarkId1.Checked, mF_CardTypeList.Find(delegate(Tb_SysBaseCode m) { return m.F_Id == morder.F_CardType; }), mFace, mSeat, morder, mItem, true, printerName);

            return isOk;
        }

        /// <summary>
        /// 订单打印---配送单
        /// </summary>
        /// <param name="morder"></param>
        /// <param name="salePolicy"></param>
        /// <param name="venue"></param>
        /// <returns></returns>
        private bool PrintOrderExpress(Order.Model.Tb_Order morder, PrjPlay.Model.Tb_PrjPlaySalePolicy salePolicy, Venue.Model.Tb_Venue venue)
        {
            // Prints the order's delivery slip with FwApplication.OrderExpressDocument as the
            // layout, passing blank seat, item and price objects and false with no printer name,
            // so only order-level data is available to the layout.
            bool isOk = true;
            PrjPlay.Model.Tb_PrjPlaySeatPicAreaSeat mSeat = new Tb_PrjPlaySeatPicAreaSeat();
            Tb_OrderItem mItem = new Tb_OrderItem();
            Tb_PrjPlayPrice priceMode = new Tb_PrjPlayPrice();

            isOk = OrderPrintEngine.Print(FwApplication.Tb_SysOrganList, FwApplication.Tb_SysBaseCodeList, FwApplication.AppInstance.SessionContext.UserInfo, FwApplication.ClientPrinerts, prjPlayMode, venue, vSPAMode, priceMode, salePolicy, ckF_PrintMarkId0.Checked, rdF_PrintMarkId1.Checked, mF_CardTypeList.Find(delegate(Tb_SysBaseCode m) { return m.F_Id == morder.F_CardType; }), FwApplication.OrderExpressDocument, mSeat, morder, mItem, false, "");

            return isOk;
        }
        private void btnCustomer_Click(object sender, EventArgs e)
        {
            // Toggles the panel between its full stored height and the height of its header
            // button, swapping the arrow icon; the same pattern is used for the sale and print
            // panels below.
            if (this.panelCustomer.Height == panelCustomerHeiht)
            {
                this.panelCustomer.Height = this.btnCustomer.Height;
                btnCustomer.Image = T3Client.OrderManage.Properties.Resources.arrow_up;
            }
            else
            {
                btnCustomer.Image = T3Client.OrderManage.Properties.Resources.arrow_down;
                this.panelCustomer.Height = panelCustomerHeiht;
            }
        }

        private void btnSale_Click(object sender, EventArgs e)
        {
            if (this.panelSale.Height == panelSaleHeiht)
            {
                this.panelSale.Height = this.btnSale.Height;
                btnSale.Image = T3Client.OrderManage.Properties.Resources.arrow_up;
            }
            else
            {
                btnSale.Image = T3Client.OrderManage.Properties.Resources.arrow_down;
                this.panelSale.Height = panelSaleHeiht;
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (this.panelPrint.Height == panelPrintHeiht)
            {
                this.panelPrint.Height = this.btnPrint.Height;
                btnPrint.Image = T3Client.OrderManage.Properties.Resources.arrow_up;
            }
            else
            {
                btnPrint.Image = T3Client.OrderManage.Properties.Resources.arrow_down;
                this.panelPrint.Height = panelPrintHeiht;
            }
        }

        /// <summary>
        /// Validates, locks the buttons, saves and then closes the form whether or not the save
        /// succeeded; a failed save shows its message inside Save before the close.
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            // Real-name orders need a contact mobile that passes StringUtil.IsMobileNo; both an
            // empty box and a bad number show the same message.
            if (prjPlayMode.F_IsRealName && prjPlayMode.F_IsRealNameOrder)
            {
                if (txtF_Mobile2.Text.Trim().Length == 0)
                {
                    FwApplication.ShowMessage("mem0003", MessageBoxButtons.OK);
                    return;
                }
                if (!StringUtil.IsMobileNo(txtF_Mobile2.Text.Trim()))
                {
                    FwApplication.ShowMessage("mem0003", MessageBoxButtons.OK);
                    return;
                }
            }
            // Order state: 2 for a printed-ticket booking, 20 for a printed-ticket direct sale and
            // for every e-ticket.
            byte F_StateId = 20;
            if (isETicket == false)
            {
                if (isBook == true)
                {
                    F_StateId = 2;
                }
                else
                {
                    F_StateId = 20;
                }
                // Printed tickets need both configured printers, PrinterA and PrinterB, to have
                // names and to appear among the locally installed printers; an empty name leaves
                // its flag false and blocks the sale.
                if (FwApplication.ClientPrinerts == null)
                {
                    FwApplication.ShowMessage("PB00013", MessageBoxButtons.OK);
                    return;
                }
                string STicketPrinter = FwApplication.ClientPrinerts.PrinterA;//本地门票打印机
                string TicketPrinter = FwApplication.ClientPrinerts.PrinterB;//本地门票打印机
                bool isPrinterSTicketOk = false;
                bool isPrinterTicketOk = false;
                if (STicketPrinter.Length > 0 && TicketPrinter.Length > 0)
                {
                    string prtName = "";
                    foreach (Object strPrint in PrinterSettings.InstalledPrinters)
                    {
                        prtName = (string)strPrint;
                        if (prtName == STicketPrinter)
                        {
                            isPrinterSTicketOk = true;
                            break;
                        }
                    }
                    foreach (Object strPrint in PrinterSettings.InstalledPrinters)
                    {
                        prtName = (string)strPrint;
                        if (prtName == TicketPrinter)
                        {
                            isPrinterTicketOk = true;
                            break;
                        }
                    }
                }
                //判断打印机是否安装
                if (isPrinterSTicketOk == false || isPrinterTicketOk == false)
                {
                    FwApplication.ShowMessage("PB00013", MessageBoxButtons.OK);
                    return;
                }
            }
            else
            {
                F_StateId = 20;
                // E-tickets need a pickup number that passes CheckPhoneNum; empty and invalid
                // input show different messages.
                if (txtAcceptNo.Text.Trim().Length == 0)
                {
                    FwApplication.ShowMessage("mem0013", MessageBoxButtons.OK);
                    return;
                }
                if (CheckPhoneNum(txtAcceptNo.Text.Trim()) == false)
                {
                    FwApplication.ShowMessage("mem0014", MessageBoxButtons.OK);
                    return;
                }
            }



            // Disabled before Save so that save, online payment and relock cannot be started again
            // while the order is being submitted.
            BtnSave.Enabled = false;
            btnSalePayOnLine.Enabled = false;
            btnReFlash.Enabled = false;
            if (Save(F_StateId))
            {
                // The countdown is stopped once the seats are held, so it cannot close the form
                // and unlock them; the pay status is then recorded as 2 for a booking and 1 for a
                // sale, with the order's payment id and amount.
                timer1.Enabled = false;
                if (isBook)
                {
                    SavePayStatus(2, order.F_PaymentId, order.F_AmountMoney, DateTime.Now);
                }
                else
                {
                    SavePayStatus(1, order.F_PaymentId, order.F_AmountMoney, DateTime.Now);
                }
            }
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void frmSaleTicketPrint_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Seats are unlocked on close only when nothing was printed and the sale did not
            // succeed; the countdown is stopped first so it cannot fire again during closing.
            if (!boPrint)
            {
                //关闭自动关闭定时器
                timer1.Enabled = false;
                if (!isSuccess)
                {
                    UnLockSeat(this.mSeatList);
                }
            }
            if (isReadCard)
            {
                try
                {
                    // The card reader port is closed only when it was opened for reading; any
                    // failure is shown but does not stop the form closing.
                    CVR100A_U_DSDK.CVR_CloseComm();
                }
                catch (Exception er)
                {
                    MessageBox.Show(er.ToString());
                }
            }
            
            // The RFID device is closed on every close, opened or not.
            CloseRfid();


            //关闭嘉宾卡
            ProxyApp.CurrentWebCompositMemberInfo = null;
            // Member session data on ProxyApp is cleared so the next sale form starts without the
            // previous member or their policy and purchase limits.
            ProxyApp.CurrentWebMemberLicPrjPlayPolciyList = null;
            ProxyApp.CurrentWebMemberBuyLimitInfo = null;
        }
        private void frmSaleTicketPrint_Load(object sender, EventArgs e)
        {
            //初始化输入框属性
            this.txtF_Source.Enabled = btnSource.RightEnabled; ;
            this.panelCustomer.Height = panelCustomerHeiht;
            this.panelSale.Height = panelSaleHeiht;
            this.panelPrint.Height = panelPrintHeiht;
        }

        private void btnClean_Click(object sender, EventArgs e)
        {
            // Resets every customer and invoice field and the member state, then reloads the sale
            // policies for the logged-in operator, so member-only policies no longer show.
            this.txtF_CName.Text = "";
            this.txtF_Mobile.Text = "";
            this.txtF_Number.Text = "";
            this.txtF_UserName.Text = "";
            this.cbF_UserName.DataSource = null;
            this.txtF_UserName.Visible = true;
            this.cbF_UserName.Visible = false;
            this.txtF_taxpayerno.Text = "";
            this.txtF_CName2.Text = "";
            this.txtF_Mobile2.Text = "";
            this.txtF_Email2.Text = "";
            this.txtF_CardNumber.Text = "";
            this.txtF_Address2.Text = "";
            this.txtF_PostCode2.Text = "";
            this.txtF_InvoiceTitle2.Text = "";
            this.txtF_taxpayerno.Text = "";
            currentMember = new WebMemberInfo();
            currentPolicyUserName = "";
            isWebMemberPolicyLic = false;
            InitDatecbF_SalePolicyId(FwApplication.AppInstance.SessionContext.UserInfo.F_UserName, false);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // A search needs a mobile number or a member card number; with both empty an error is
            // shown and no search runs.
            if (this.txtF_Mobile.Text.Trim().Length == 0 && this.txtF_Number.Text.Trim().Length == 0)
            {
                FwApplication.ShowCustError("请输入手机号或会员卡号！");
            }
            else
                SearchUserData();
        }
        private void btnReg_Click(object sender, EventArgs e)
        {
            FwApplication.ShowCustMessage("该功能尚未开通！谢谢");
        }

        private void cbF_UserName_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Counts the lock time down by one per tick and closes the form at zero, which in turn
            // unlocks the seats in FormClosing.
            if (progressBarlblLastTime.Value == 0)
            {
                timer1.Enabled = false;
                this.Close();
            }
            else
            {
                progressBarlblLastTime.Value -= 1;
                lblLastTime.Text = "距售票截止时间还有：" + progressBarlblLastTime.Value.ToString() + " 秒";
            }
        }

        private void cbF_SalePolicyId_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.cbF_SalePolicyId.SelectedItem != null)
            {
                Tb_PrjPlaySalePolicy salePolicy = (Tb_PrjPlaySalePolicy)(cbF_SalePolicyId.SelectedItem);

                // RFID printing types 1, 2 and 3 need the RFID device open; any other type closes
                // it.
                if (salePolicy.F_PrintRFIDTypeId == 1 || salePolicy.F_PrintRFIDTypeId == 2
                    || salePolicy.F_PrintRFIDTypeId == 3)
                {
                    OpenRfid();
                }           
                else
                {
                    CloseRfid();                   
                }
                InitSalePolicyChange(salePolicy);
                // The amounts follow the new policy even when its discount leaves the text as it was.
                InitF_DiscountChange(salePolicy);
                // InitPrjPlayFace runs before the face type is read, so the check below sees the
                // face for the new policy; a face of type 5 also opens the card reader.
                InitPrjPlayFace();
                if (mTb_PrjPlayFace.F_Type == 5)
                {
                    OpenICard();
                }
            }
        }

        private void txtF_Discount_TextChanged(object sender, EventArgs e)
        {

            // Recomputes amounts for the selected policy whenever the discount text changes;
            // nothing happens while no policy is selected.
            if ((cbF_SalePolicyId.SelectedItem != null))
            {
                Tb_PrjPlaySalePolicy salePolicy = (Tb_PrjPlaySalePolicy)(cbF_SalePolicyId.SelectedItem);
                InitF_DiscountChange(salePolicy);
            }
        }

        private void txtPaid_TextChanged(object sender, EventArgs e)
        {
            // Change is paid minus the amount due, rounded to 2 places; for example paid 200 with
            // 150 due gives 50. Text that is not a number leaves the previous value, and an empty
            // box shows the amount due as negative.
            if (this.txtPaid.Text.Trim().Length > 0)
            {
                decimal paid;
                if (decimal.TryParse(this.txtPaid.Text, out paid))
                {
                    this.lblPaidChange.Text = Math.Round((paid - Convert.ToDecimal(this.lblAmount.Text)), 2).ToString();
                }
            }
            else
            {
                this.lblPaidChange.Text = Math.Round((0 - Convert.ToDecimal(this.lblAmount.Text)), 2).ToString();
            }
        }

        private void cbF_ExpressId_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.cbF_ExpressId.SelectedItem != null)
            {
                Tb_SysBaseCode mf = (Tb_SysBaseCode)(this.cbF_ExpressId.SelectedItem);
                // The fee for the chosen delivery method is taken from the code's F_Desc text,
                // which Save later parses as a decimal.
                this.txtF_ExpressMoney.Text = mf.F_Desc;
            }
        }
        private void btnReFlash_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            //等待提示开始
            FwApplication.SetWaitDialogCaption(WaitMode.ImageAndText);//设置为当前
            FwApplication.SetStatusBar((int)StatusBar.StatusBatInformation, "正在刷新锁定座位，请稍后……");
            DateTime date1 = DateTime.Now;
            MessageObject msg = new MessageObject();
            string strS = string.Empty;
            // Joins the locked seat ids into a comma list, for example 101,102,103, sent with the
            // seat count in a Tb_Order update request with code ReLock.
            foreach (Tb_PrjPlaySeatPicAreaSeat m in mSeatList)
            {
                if (strS.Length > 0)
                {
                    strS = strS + "," + m.F_Id.ToString();
                }
                else
                {
                    strS = m.F_Id.ToString();
                }
            }
            Tb_PrjPlaySeatPicAreaSeatParameter pr = new Tb_PrjPlaySeatPicAreaSeatParameter();

            RequestParameter reqPar = new RequestParameter();//请求参数

            reqPar.Add("@strId", strS);
            reqPar.Add("@F_Count", mSeatList.Count);

            msg.BizObject = reqPar;

            msg.ActionId = EnumActionId.Tb_Order;
            msg.FunctionId = EnumFunctionId.Update;
            msg.FunctionIdCode = "ReLock";
            // The lock start is taken just before the gateway call, so the reset countdown below
            // counts from the moment of the request.
            this.dtLockStart = DateTime.Now;

            MessageObject msg1 = GateWayClient.Services(msg);

            //等待提示结束
            FwApplication.CloseWaitDialog();
            DateTime date2 = DateTime.Now;
            TimeSpan ts2 = date2.Subtract(date1);
            FwApplication.SetStatusBar((int)StatusBar.StatusBatInformation, "耗时：" + (ts2.TotalMilliseconds / 1000).ToString() + "秒");
            this.Cursor = Cursors.Default;
            EnumRequestResult enumResult = msg1.EnumResult;
            if (enumResult == EnumRequestResult.Success)
            {
                // The countdown restarts at 120 minus the Seconds part of the time since the
                // request; for example a call that takes 3.4 seconds gives 117.
                this.progressBarlblLastTime.Value = 120 - (DateTime.Now - this.dtLockStart).Seconds;
            }
            else
            {
                FwApplication.ShowMessage("order0002", MessageBoxButtons.OK);//重新锁定失败！建议退出后重新售票！
            }
        }
    }
}
