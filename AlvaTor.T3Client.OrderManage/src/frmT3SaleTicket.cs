/*
 * Runs a seat sale for one play at a time. A play chosen in the picker dialog arrives through
 * Execute or OnLookupReturn, and SetPrjPlay loads its areas, prices, policies, licences and faces,
 * fills the area list and pushes that data to a separate customer window. ShowArea reads the
 * chosen area's seats and their states and rebuilds the grid view; each mouse-up copies the grid
 * selection to the customer window. LockAndSale locks the selected seats, opens the checkout as a
 * dialog, then reads the area again. Until a play is loaded the area list is empty, so ShowArea
 * and LockAndSale return at once.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using celerity.client.mvcframework.Windows;
using PrjPlay.Model;
using AlvaTor.T3Client.Prj.ClassEX;
using AlvaTor.T3Client.Proxy;

namespace AlvaTor.T3Client.OrderManage
{
    /// <summary>
    /// The T3 seat sale (action t3ordermanage.t3saleticket): a play from the play picker, one of its
    /// areas, the area's seats in a seat grid with their sale states, the selected seats locked
    /// (ProxyPrjPlay.PostLockSeat) and shown on the customer display, then the checkout
    /// (t3ordermanage.t3saleticketprint) with the 16 parameters it reads.
    /// </summary>
    public class frmT3SaleTicket : celerity.client.mvcframework.Windows.Controls.Form
    {
        readonly System.Windows.Forms.Button btnPrjPlay = new System.Windows.Forms.Button();
        readonly System.Windows.Forms.Label lblPrjPlay = new System.Windows.Forms.Label();
        readonly ComboBox cbArea = new ComboBox();
        readonly System.Windows.Forms.Button btnSale = new System.Windows.Forms.Button();
        readonly CheckBox ckBook = new CheckBox();
        readonly TicketSeatControl.SeatGrid seatGrid = new TicketSeatControl.SeatGrid();

        /// <summary>
        /// Set only after both required loads in SetPrjPlay succeed; ShowArea reads its edit time
        /// for every seat query.
        /// </summary>
        Tb_PrjPlay prjPlay;
        /// <summary>
        /// Assembled in SetPrjPlay rather than loaded, and handed to both the customer window and
        /// the checkout.
        /// </summary>
        Tb_PrjPlaySeatPic seatPic;
        List<Tb_PrjPlaySeatPicArea> areaList = new List<Tb_PrjPlaySeatPicArea>();
        List<Tb_PrjPlayPrice> priceList = new List<Tb_PrjPlayPrice>();
        List<Tb_PrjPlaySalePolicy> policyList = new List<Tb_PrjPlaySalePolicy>();
        List<Tb_PrjPlayAdvanceLic> advanceLicList = new List<Tb_PrjPlayAdvanceLic>();
        List<Tb_PrjPlaySalePolicyLic> policyLicList = new List<Tb_PrjPlaySalePolicyLic>();
        List<Tb_PrjPlayFace> faceList = new List<Tb_PrjPlayFace>();
        /// <summary>
        /// Rebuilt on every ShowArea; stays null until the first area is shown, which ShowSelection
        /// and LockAndSale test before reading the selection.
        /// </summary>
        SeatGridDataViewEx seatView;
        /// <summary>
        /// Created on the first play load, re-created if the user has closed it, and closed
        /// together with this form.
        /// </summary>
        frmT3SaleTicketSeatView customerView;

        public frmT3SaleTicket()
        {
            this.Text = "座位售票";
            this.ClientSize = new Size(900, 620);
            btnPrjPlay.SetBounds(8, 8, 90, 26);
            btnPrjPlay.Text = "选择演出";
            lblPrjPlay.SetBounds(104, 12, 360, 20);
            cbArea.SetBounds(470, 9, 180, 21);
            cbArea.DropDownStyle = ComboBoxStyle.DropDownList;
            ckBook.SetBounds(660, 10, 60, 22);
            ckBook.Text = "预定";
            btnSale.SetBounds(730, 8, 120, 26);
            btnSale.Text = "锁定并结算";
            seatGrid.Location = new Point(8, 42);
            this.AutoScroll = true;
            seatGrid.EditEnable = false;
            // The picker sends the chosen play on through this form's own action (its open window takes it in Execute).
            btnPrjPlay.Click += delegate { SendCommand("t3prjplay.t3prjplayselect", new object[] { "t3ordermanage.t3saleticket", "", false, true }, Global.Common.Model.EnumActionMode.NewWindowDialog); };
            cbArea.SelectedIndexChanged += cbArea_SelectedIndexChanged;
            // Every mouse-up mirrors the grid's current selection onto the customer window.
            seatGrid.MouseUp += delegate { ShowSelection(); };
            btnSale.Click += delegate { LockAndSale(); };
            this.FormClosed += delegate { if (customerView != null) customerView.Close(); };
            this.Controls.AddRange(new Control[] { btnPrjPlay, lblPrjPlay, cbArea, ckBook, btnSale, seatGrid });
        }

        public override object Execute(string strAction, object[] objParam)
        {
            // Only a Tb_PrjPlay in the first slot is taken; any other call is ignored and returns
            // null.
            if (objParam != null && objParam.Length > 0 && objParam[0] is Tb_PrjPlay)
            {
                SetPrjPlay((Tb_PrjPlay)objParam[0]);
            }
            return null;
        }

        public override void OnLookupReturn(object objResult)
        {
            if (objResult is Tb_PrjPlay)
            {
                SetPrjPlay((Tb_PrjPlay)objResult);
            }
        }

        /// <summary>
        /// Loads the play's areas, prices, policies, licences and ticket faces, and lists its areas.
        /// </summary>
        public void SetPrjPlay(Tb_PrjPlay play)
        {
            string comment;
            List<Tb_PrjPlaySeatPicArea> areas;
            List<Tb_PrjPlaySeatPicArea> areaStates;
            // The second query runs only if the first succeeded, and comment holds the message of
            // whichever failed; on failure prjPlay and areaList keep the previous play.
            if (!ProxyPrjPlay.GetPrjPlayAreaAndPriceList(play.F_Id, play.F_EditTime, out areas, out priceList, out comment)
                || !ProxyPrjPlay.GetPrjPlayAreaStateAndPolicyList(play.F_Id, out areaStates, out policyList, out advanceLicList, out comment))
            {
                FwApplication.ShowCustError(comment);
                return;
            }
            ProxyPrjPlay.GetPrjPlayPolicyLicList(play.F_Id, out policyLicList, out comment);
            ProxyPrjPlay.GetPrjPlayTicketFaceList(play.F_Id, out faceList, out comment);
            prjPlay = play;
            areaList = areas;
            // The picture id comes from the first area (0 when there are none), and the counts are
            // the number of areas and their summed seats, e.g. areas of 120 and 80 seats give 2
            // and 200.
            seatPic = new Tb_PrjPlaySeatPic(areas.Count > 0 ? areas[0].F_PrjPlaySeatPicId : 0, play.F_Id, play.F_VenueId, play.F_PrjName,
                "", areas.Count, areas.Sum(m => m.F_SeatCount), "", 0, "", "", "", new byte[0], false, "", 0, 1, "", DateTime.Now);
            lblPrjPlay.Text = play.F_PrjName + "  " + play.F_PerformDate.ToString("yyyy-MM-dd HH:mm");

            if (customerView == null || customerView.IsDisposed)
            {
                customerView = new frmT3SaleTicketSeatView();
                customerView.Execute("ordermanage.saleticketseatview", new object[] { "", this.ModuleCode ?? "" });
                customerView.Show();
            }
            // The customer window receives one object per call, on every play load, including when
            // the window already existed.
            customerView.OnLookupReturn(prjPlay);
            customerView.OnLookupReturn(priceList);
            customerView.OnLookupReturn(seatPic);
            customerView.OnLookupReturn(areaList);
            customerView.OnLookupReturn(advanceLicList);

            // Changing DataSource raises SelectedIndexChanged, so the handler is detached during
            // the swap and ShowArea is called once by hand for the first area.
            cbArea.SelectedIndexChanged -= cbArea_SelectedIndexChanged;
            cbArea.DataSource = null;
            cbArea.DisplayMember = "F_Name";
            cbArea.DataSource = areaList;
            cbArea.SelectedIndexChanged += cbArea_SelectedIndexChanged;
            ShowArea();
        }

        void cbArea_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowArea();
        }

        /// <summary>
        /// Reads the area's seats and their states (the listed seats are in the state given, the
        /// others free) and shows them in the grid and on the customer display.
        /// </summary>
        void ShowArea()
        {
            // SelectedItem is null when the play has no areas; the grid then keeps what it showed
            // before.
            Tb_PrjPlaySeatPicArea area = cbArea.SelectedItem as Tb_PrjPlaySeatPicArea;
            if (area == null)
            {
                return;
            }
            bool isSuccess;
            string comment;
            List<Tb_PrjPlaySeatPicAreaSeat> seats = ProxyPrjPlay.GetPrjPlayAreaSeatsList(area, prjPlay.F_EditTime, out isSuccess, out comment);
            int stateTypeId;
            List<int> seatIds;
            // The state query runs only once the seats loaded; on either failure the grid keeps
            // the previous area.
            if (!isSuccess || !ProxyPrjPlay.GetPrjPlayAreaSeatsState(area, out stateTypeId, out seatIds, out comment))
            {
                FwApplication.ShowCustError(comment);
                return;
            }
            foreach (Tb_PrjPlaySeatPicAreaSeat seat in seats)
            {
                // The state query returns one state id and the seat ids in that state, e.g. state
                // 5 with ids {11, 12}: seats 11 and 12 get 5 and seat 13 gets 1.
                seat.F_EditStateId = seatIds.Contains(seat.F_Id) ? (byte)stateTypeId : (byte)1;
            }
            // The grid is the largest seat coordinate plus 3 in each direction, and 3x3 for an
            // empty area, e.g. seats up to X 20 and Y 9 give 23 columns and 12 rows.
            int cols = seats.Count == 0 ? 3 : seats.Max(m => m.F_X) + 3;
            int rows = seats.Count == 0 ? 3 : seats.Max(m => m.F_Y) + 3;
            seatView = new SeatGridDataViewEx(new Size(cols, rows), seats, EnumInfoText.F_Price, false, false, false) { AdvanceLicList = advanceLicList };
            seatView.Refresh();
            seatGrid.DataView = seatView;
            // The whole area in view: square cells as large as the window allows (at least 6 pixels).
            int cell = Math.Max(6, Math.Min((this.ClientSize.Width - 16) / cols, (this.ClientSize.Height - 50) / rows));
            seatGrid.CellSize = new Size(cell, cell);
            seatGrid.Refresh();

            // The seats go to the customer window with their states already applied.
            customerView.OnLookupReturn(area);
            customerView.OnLookupReturn(seats);
        }

        void ShowSelection()
        {
            if (seatView != null && customerView != null && !customerView.IsDisposed)
            {
                customerView.SelectSeatsView(seatView);
            }
        }

        /// <summary>
        /// Locks the selected seats and opens the checkout; the seats are read again when it closes.
        /// </summary>
        void LockAndSale()
        {
            Tb_PrjPlaySeatPicArea area = cbArea.SelectedItem as Tb_PrjPlaySeatPicArea;
            // Nothing is selected before the first area is shown, so the method returns without
            // calling the server.
            List<Tb_PrjPlaySeatPicAreaSeat> selectSeats = seatView == null ? new List<Tb_PrjPlaySeatPicAreaSeat>() : seatView.SelectTb_VenueSeatPicAreaSeatList();
            if (area == null || selectSeats.Count == 0)
            {
                return;
            }
            string orderNo;
            int lockMinutes;
            string comment;
            // Taken before the lock request and passed to the checkout as its second value.
            DateTime lockStart = DateTime.Now;
            // On failure the area is read again, so the grid shows states that may have changed
            // since it was drawn.
            if (!ProxyPrjPlay.PostLockSeat(selectSeats, FwApplication.AppInstance.SessionContext.UserInfo.F_UserName,
                FwApplication.AppInstance.SessionContext.UserInfo.F_TmpCode, out orderNo, out lockMinutes, out comment))
            {
                FwApplication.ShowCustError(comment);
                ShowArea();
                return;
            }
            ShowSelection();
            // The checkout takes the policies and all of their items as one flat list.
            List<Tb_PrjPlaySalePolicyItem> policyItemList = new List<Tb_PrjPlaySalePolicyItem>();
            foreach (Tb_PrjPlaySalePolicy policy in policyList)
            {
                policyItemList.AddRange(policy.PolicyItemList);
            }
            // Prefers the first face whose state is IsUser, then the first face, then a new empty
            // face, so the checkout never gets a null face.
            Tb_PrjPlayFace face = faceList.Find(m => m.F_EditStateId == (int)global::PrjPlay.Model.Enumerate.Tb_PrjPlayFace_F_EditStateId.IsUser)
                ?? faceList.FirstOrDefault() ?? new Tb_PrjPlayFace();
            // The values are positional: seats, lock start, play, picture, area, prices, three
            // empty lists, policies, policy items, policy licences, order number from the lock,
            // chosen face, all faces and the booking flag.
            SendCommand("t3ordermanage.t3saleticketprint", new object[] {
                selectSeats, lockStart, prjPlay, seatPic, area, priceList,
                new List<Tb_PrjPlaySeatInfoExName>(), new List<Tb_PrjPlaySeatInfoExValue>(), new List<Tb_PrjPlaySeatPicAreaRow>(),
                policyList, policyItemList, policyLicList, orderNo, face, faceList, ckBook.Checked },
                Global.Common.Model.EnumActionMode.NewWindowDialog);
            ShowArea();
        }
    }
}
