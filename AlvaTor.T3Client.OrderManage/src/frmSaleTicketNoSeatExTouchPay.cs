/*
 * Takes one scanned pay code for a booked order and charges it through the first payment gateway
 * of the order's sale organ, then reports one answer to the owner form. InitOrderInfo must be
 * called before the pay button is used, because the click reads the order, play, items and prices
 * it stores. A failed charge keeps the form open for another scan. A successful charge or any
 * close ends the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using AlvaTor.Client.Engine;
using celerity.client.mvcframework.Windows;
using Order.Model;
using PaymentCenter.Client;
using PaymentCenter.Model;
using PrjPlay.Model;

namespace AlvaTor.T3Client.OrderManage
{
    /// <summary>
    /// Online payment of a booked order: the customer's pay code is sent through the sale organ's
    /// payment gateway (PayGateWay.ScanQrcode); the result goes back to the owner form as
    /// OnLookupReturn(object[] { payment id, state, paid money, pay time }) — state 1 when paid,
    /// 0 when not (the owner then cancels the booking).
    /// </summary>
    public class frmSaleTicketNoSeatExTouchPay : celerity.client.mvcframework.Windows.Controls.Form
    {
        Tb_Order order;
        List<Tb_OrderItem> itemList;
        Tb_PrjPlay prjPlay;
        Tb_PrjPlaySalePolicy salePolicy;
        List<Tb_PrjPlayPrice> priceList;
        readonly System.Windows.Forms.Label lblMoney = new System.Windows.Forms.Label();
        readonly TextBox txtPayCode = new TextBox();
        readonly System.Windows.Forms.Label lblMsg = new System.Windows.Forms.Label();
        readonly System.Windows.Forms.Button btnPay = new System.Windows.Forms.Button();
        readonly System.Windows.Forms.Button btnCancel = new System.Windows.Forms.Button();
        /// <summary>
        /// Set by the first call to Answer, so the owner hears from this form only once.
        /// </summary>
        bool answered = false;

        public frmSaleTicketNoSeatExTouchPay()
        {
            this.Text = "在线支付";
            this.ClientSize = new Size(360, 160);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            lblMoney.SetBounds(12, 12, 336, 22);
            txtPayCode.SetBounds(12, 42, 336, 21);
            lblMsg.SetBounds(12, 72, 336, 40);
            btnPay.SetBounds(170, 120, 85, 28);
            btnPay.Text = "收款";
            btnCancel.SetBounds(263, 120, 85, 28);
            btnCancel.Text = "取消";
            btnPay.Click += btnPay_Click;
            btnCancel.Click += delegate { this.Close(); };
            this.FormClosed += frmSaleTicketNoSeatExTouchPay_FormClosed;
            this.Controls.AddRange(new Control[] { lblMoney, txtPayCode, lblMsg, btnPay, btnCancel });
        }

        public void InitOrderInfo(Tb_Order order, List<Tb_OrderItem> itemList, Tb_PrjPlay prjPlay, Tb_PrjPlaySalePolicy salePolicy, List<Tb_PrjPlayPrice> priceList)
        {
            this.order = order;
            this.itemList = itemList;
            this.prjPlay = prjPlay;
            this.salePolicy = salePolicy;
            this.priceList = priceList;
            // The "0.##" format drops trailing zeros, so 120.50 shows as 120.5.
            lblMoney.Text = prjPlay.F_PrjName + "  订单 " + order.F_OrderNo + "  应付 " + order.F_TotalSaleMoney.ToString("0.##") + " 元，请扫描付款码：";
        }

        void btnPay_Click(object sender, EventArgs e)
        {
            bool isSuccess;
            string msgCode;
            List<PayGateWay> gateWays = Tb_SysOrganPay_Engine.GetOrganPaymentGateWayList(order.F_SaleOrganId, out isSuccess, out msgCode);
            // Only the first gateway in the list is used below.
            if (!isSuccess || gateWays.Count == 0)
            {
                lblMsg.Text = "本机构没有可用的支付方式。";
                return;
            }
            ScanQrcodeArgs args = new ScanQrcodeArgs();
            args.ordernum = order.F_OrderNo;
            args.ordermoney = order.F_TotalSaleMoney;
            args.paymoney = order.F_TotalSaleMoney;
            args.scanpayno = txtPayCode.Text.Trim();
            args.createman = FwApplication.AppInstance.SessionContext.UserInfo.F_UserName;
            args.ordername = prjPlay.F_PrjName + "/" + order.F_OrderNo;
            args.orderitems = new List<OrderItemArgs>();
            // Each ticket is sent as one unit. Its name is taken from the price whose
            // F_PriceGradeId matches the item's F_PriceId, or left empty when none matches.
            foreach (Tb_OrderItem item in itemList)
            {
                Tb_PrjPlayPrice price = priceList.Find(m => m.F_PriceGradeId == item.F_PriceId);
                OrderItemArgs orderItem = new OrderItemArgs();
                orderItem.commodityid = item.F_PriceId.ToString();
                orderItem.commodityname = price == null ? "" : price.F_Name;
                orderItem.buycount = 1;
                orderItem.singleprice = item.F_NetPrice;
                orderItem.discountprice = item.F_SaleMoney;
                args.orderitems.Add(orderItem);
            }
            ScanQrcodeResults result = gateWays[0].ScanQrcode(args);
            if (result.isSucceed)
            {
                // Answer runs before Close so that the paid state is the one sent. The close then
                // calls Answer(0) from FormClosed, and the answered flag ignores that call.
                Answer(1, result.paymoney, result.paytime);
                this.Close();
            }
            else
            {
                // The form stays open so the cashier can scan again or cancel.
                lblMsg.Text = "未支付：" + result.message;
            }
        }

        void frmSaleTicketNoSeatExTouchPay_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing without a successful charge, by the cancel button or the window, sends state
            // 0 with no money and the current time.
            Answer(0, 0, DateTime.Now);
        }

        void Answer(byte state, decimal money, DateTime payTime)
        {
            if (answered)
            {
                return;
            }
            answered = true;
            // Nothing is sent when there is no owner or the owner is not a framework form.
            celerity.client.mvcframework.Windows.Controls.Form owner = this.Owner as celerity.client.mvcframework.Windows.Controls.Form;
            if (owner != null)
            {
                // The state goes into the array as a byte, not an int.
                owner.OnLookupReturn(new object[] { order.F_PaymentId, state, money, payTime });
            }
        }
    }
}
