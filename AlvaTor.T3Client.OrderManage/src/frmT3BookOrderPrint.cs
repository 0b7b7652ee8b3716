/*
 * Shows a booked order with its tickets and, when opened for printing, prints it in two stages:
 * first the gateway prints the order, and only then is each ticket drawn on its printer. Execute
 * loads the order's tickets into oitemList, and the print button relies on that list. PrintTickets
 * looks up the play's faces, areas, prices and seats for each ticket and passes them to the print
 * engine. It stops at the first ticket it cannot print.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using AlvaTor.T3Client.Proxy;
using celerity.client.mvcframework.Windows;
using Global.Common.Model;
using Order.Model;
using Order.Utils;
using PrjPlay.Model;
using Ticket.Model;
using Venue.Model;

namespace AlvaTor.T3Client.OrderManage
{
    /// <summary>
    /// The booked order (action t3ordermanage.bookorderprint), sent {order, play, policy,
    /// "print"|"View"}: shows the order and its tickets from ProxyOrder.GetOrderItemList; in
    /// "print" mode the print button has the gateway print the order (ProxyOrder.PrintBookOrder)
    /// and prints its tickets on the ticket printer through Order.Utils' OrderPrintEngine.
    /// </summary>
    public class frmT3BookOrderPrint : celerity.client.mvcframework.Windows.Controls.Form
    {
        private readonly System.Windows.Forms.Label lblOrder = new System.Windows.Forms.Label();
        private readonly DataGridView dataGridView1 = new DataGridView();
        private readonly System.Windows.Forms.Button btnPrint = new System.Windows.Forms.Button();
        private readonly System.Windows.Forms.Button btnClose = new System.Windows.Forms.Button();
        private Tb_Order order = null;
        private Tb_PrjPlay prjPlay = null;
        private Tb_PrjPlaySalePolicy salePolicy = null;
        /// <summary>
        /// Filled by Execute. The print button refuses to run while it is empty.
        /// </summary>
        private List<Tb_OrderItem> oitemList = new List<Tb_OrderItem>();

        public frmT3BookOrderPrint()
        {
            this.Text = "预订订单";
            this.ClientSize = new Size(720, 420);
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            lblOrder.Dock = DockStyle.Top;
            lblOrder.Height = 64;
            lblOrder.Padding = new Padding(8, 6, 8, 0);

            Panel bottom = new Panel();
            bottom.Dock = DockStyle.Bottom;
            bottom.Height = 38;
            btnPrint.Text = "打印";
            btnPrint.SetBounds(550, 6, 75, 26);
            btnClose.Text = "关闭";
            btnClose.DialogResult = DialogResult.Cancel;
            btnClose.SetBounds(632, 6, 75, 26);
            bottom.Controls.AddRange(new Control[] { btnPrint, btnClose });

            dataGridView1.Dock = DockStyle.Fill;
            // Only the columns added below are shown, and each is bound through DataPropertyName
            // to the order item property of the same name.
            dataGridView1.AutoGenerateColumns = false;
            dataGridView1.ReadOnly = true;
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            AddColumn("F_Id64", "票号", 90);
            AddColumn("F_BarCode", "条码", 150);
            AddColumn("F_Seat", "座号", 60);
            AddColumn("F_SaleMoney", "票价", 80);
            AddColumn("F_Count", "人数", 50);
            AddColumn("F_StateId", "状态", 50);
            AddColumn("F_PrintUser", "出票员", 80);
            AddColumn("F_PrintDate", "出票时间", 130).DefaultCellStyle.Format = "yyyy-MM-dd HH:mm";

            this.Controls.Add(dataGridView1);
            this.Controls.Add(lblOrder);
            this.Controls.Add(bottom);
            this.CancelButton = btnClose;
            btnPrint.Click += new EventHandler(btnPrint_Click);
        }

        private DataGridViewTextBoxColumn AddColumn(string name, string header, int width)
        {
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
            column.Name = name;
            column.DataPropertyName = name;
            column.HeaderText = header;
            column.Width = width;
            dataGridView1.Columns.Add(column);
            return column;
        }

        /// <summary>
        /// objParam: [0] the order, [1] its play, [2] its sale policy, [3] "print" or "View".
        /// Loads the order's tickets; only "print" can print them.
        /// </summary>
        public override object Execute(string strAction, object[] objParam)
        {
            // The first entry is cast and must be a Tb_Order. The play and policy may be null, and
            // then they show as empty text in the header.
            order = (Tb_Order)objParam[0];
            prjPlay = objParam[1] as Tb_PrjPlay;
            salePolicy = objParam[2] as Tb_PrjPlaySalePolicy;
            // Any mode other than exactly "print", such as "View", hides the print button.
            btnPrint.Visible = (string)objParam[3] == "print";
            lblOrder.Text = "订单号：" + order.F_OrderNo + "    客户：" + order.F_ClinetName + "    张数：" + order.F_TotalCount + "    金额：" + order.F_TotalMoney.ToString("0.00") + "\r\n"
                + "演出：" + (prjPlay == null ? "" : prjPlay.F_PrjName + " " + prjPlay.F_PerformDate.ToString("yyyy-MM-dd HH:mm"))
                + "    销售政策：" + (salePolicy == null ? "" : salePolicy.F_Name) + "\r\n"
                + "预订截止：" + order.F_BookEndDate.ToString("yyyy-MM-dd HH:mm");
            bool isSuccess = false;
            string comment = "";
            oitemList = ProxyOrder.GetOrderItemList(order.F_OrderNo, out isSuccess, out comment);
            if (!isSuccess)
            {
                // After an error the grid is still bound to whatever list came back.
                FwApplication.ShowCustError(comment);
            }
            dataGridView1.DataSource = oitemList;
            return null;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (oitemList.Count == 0)
            {
                // With no tickets nothing is printed, and the message is shown by its code
                // order0000.
                FwApplication.ShowMessage("order0000", MessageBoxButtons.OK);
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            string comment = "";
            // The gateway print comes first, and the tickets are printed only when it succeeds.
            bool isSuccess = ProxyOrder.PrintBookOrder(order.F_Id.ToString(), order.F_OrderNo, out comment);
            if (isSuccess)
            {
                isSuccess = PrintTickets(out comment);
            }
            // The cursor is restored before any message box appears.
            this.Cursor = Cursors.Default;
            if (!isSuccess)
            {
                // If a ticket fails, the gateway has already printed the order, and the tickets
                // before the failing one stay printed.
                FwApplication.ShowCustError(comment);
                return;
            }
            // PrintTickets clears comment on success, so this path shows the default completion
            // text.
            FwApplication.ShowCustMessage(comment.Length > 0 ? comment : "打印完成！");
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Prints each ticket with its play's face, area, seat and price, as the sale prints
        /// them, on the ticket printer set for the face's print driver.
        /// </summary>
        private bool PrintTickets(out string comment)
        {
            List<Tb_PrjPlayFace> faceList;
            List<Tb_PrjPlaySeatPicArea> areaList;
            List<Tb_PrjPlayPrice> priceList;
            // Without the play, no faces, prices or seats can be looked up, so printing stops
            // here.
            if (prjPlay == null)
            {
                comment = "没有订单的演出场次！";
                return false;
            }
            // Both lookups take the order's play id. The second also takes the play's edit time.
            // If either lookup fails, its own comment is returned.
            if (!ProxyPrjPlay.GetPrjPlayTicketFaceList(order.F_PrjPlayId, out faceList, out comment)
                || !ProxyPrjPlay.GetPrjPlayAreaAndPriceList(order.F_PrjPlayId, prjPlay.F_EditTime, out areaList, out priceList, out comment))
            {
                return false;
            }
            // The venue is found in the client's venue list by the play's venue id. It stays null
            // when the id is not listed.
            Tb_Venue venue = ProxyVenue.Tb_VenueList.Find(delegate(Tb_Venue m) { return m.F_Id == prjPlay.F_VenueId; });
            // The card type is the base code under parent 67 whose code id matches the order's
            // card type. It may be null.
            Tb_SysBaseCode cardType = FwApplication.Tb_SysBaseCodeList.Find(delegate(Tb_SysBaseCode m) { return m.F_PId == 67 && m.F_CodeId == order.F_CardType; });
            // The seats of each area are fetched at most once per print run and kept here by area
            // id, so later tickets reuse them instead of asking again.
            Dictionary<int, List<Tb_PrjPlaySeatPicAreaSeat>> areaSeats = new Dictionary<int, List<Tb_PrjPlaySeatPicAreaSeat>>();
            foreach (Tb_OrderItem item in oitemList)
            {
                // A ticket whose face is not among the play's faces prints with the play's first
                // face. The face stays null only when the play has no faces.
                Tb_PrjPlayFace face = faceList.Find(delegate(Tb_PrjPlayFace m) { return m.F_Id == item.F_PrjPlayFaceId; });
                if (face == null && faceList.Count > 0)
                {
                    face = faceList[0];
                }
                Tb_PrjPlaySeatPicArea area = null;
                Tb_PrjPlaySeatPicAreaSeat seat = null;
                // Areas are searched in list order. The first area whose seats hold the ticket's
                // seat id gives both the seat and the area, and the search stops there, so areas
                // after it are not loaded for this ticket.
                foreach (Tb_PrjPlaySeatPicArea a in areaList)
                {
                    if (!areaSeats.ContainsKey(a.F_Id))
                    {
                        bool isSeatSuccess;
                        areaSeats[a.F_Id] = ProxyPrjPlay.GetPrjPlayAreaSeatsList(a, prjPlay.F_EditTime, out isSeatSuccess, out comment);
                    }
                    // Seats are matched by their F_Id against the ticket's F_PrjPlaySeatId.
                    seat = areaSeats[a.F_Id].Find(delegate(Tb_PrjPlaySeatPicAreaSeat m) { return m.F_Id == item.F_PrjPlaySeatId; });
                    if (seat != null)
                    {
                        area = a;
                        break;
                    }
                }
                Tb_PrjPlayPrice price = priceList.Find(delegate(Tb_PrjPlayPrice m) { return m.F_PriceGradeId == item.F_PriceId; });
                // A ticket missing its face, seat or price stops the run, and the message names it
                // by its bar code.
                if (face == null || seat == null || price == null)
                {
                    comment = "票" + item.F_BarCode + "：没有票面、座位或票价！";
                    return false;
                }
                string printerName = "";
                // The printer is the client ticket printer whose code matches the face's print
                // driver. When none matches, the name stays empty and is passed to the engine that
                // way.
                PrinterModel printer = FwApplication.ClientTicketPrinterList.Find(delegate(PrinterModel m) { return m.PrinterCodeId == face.F_PrintDriveId; });
                if (printer != null)
                {
                    printerName = printer.PrinterName;
                }
                if (!OrderPrintEngine.Print(FwApplication.Tb_SysOrganList, FwApplication.Tb_SysBaseCodeList, FwApplication.AppInstance.SessionContext.UserInfo, FwApplication.ClientPrinerts,
                    prjPlay, venue, area, price, salePolicy, false, false, cardType, face, seat, order, item, true, printerName))
                {
                    // The tickets before this one have already gone to the printer.
                    comment = "票" + item.F_BarCode + "打印失败！";
                    return false;
                }
            }
            // Cleared so that the caller shows its default completion text.
            comment = "";
            return true;
        }
    }
}
