/*
 * Drives frmT3SaleList against the gateway host's tables. Each test copies the seed play and
 * policy under a fresh id, adds orders to Tb_Order, opens the list with that play picked and a
 * state chosen, and then calls the form's private handlers. Ui.Field and Ui.Invoke reach private
 * controls and handlers. Ui.Answer runs an action, answers each modal window it meets and returns
 * their texts; a form shows up by its type name. The tests cover paging with codes shown by name,
 * cancelling a booking against refusing a paid order, and the play picker handing back its choice.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using AlvaTor.T3Client.OrderManage;
using AlvaTor.T3Client.Proxy;
using celerity.client.mvcframework.Windows;
using Global.Common.Model;
using PrjPlay.Model;
using Ticket.Model;
using Xunit;
using Tests.Shared;

namespace T3List.Tests
{
    [Collection("list")]
    public class SaleListTests
    {
        /// <summary>
        /// The fixture's store and logged-on session persist across the "list" collection, so each
        /// test uses ids of its own.
        /// </summary>
        private readonly ListFixture fx;

        public SaleListTests(ListFixture fx)
        {
            this.fx = fx;
        }

        /// <summary>A play of its own (a copy of the seed's play 1 and its policy) for each test, so the tests' orders do not meet.</summary>
        private Tb_PrjPlay AddPlay(int id)
        {
            // Copying seed row 1 keeps the seed's other columns. The policy takes the play's id as
            // its own id, which AddOrder relies on when it passes playId as F_SalePolicyId.
            fx.CopyRow("Tb_PrjPlay", 1, "F_Id", id, "F_PrjName", "测试演出" + id, "F_PerformDate", DateTime.Today.AddDays(10), "F_VenueId", 1);
            fx.CopyRow("Tb_PrjPlaySalePolicy", 1, "F_Id", id, "F_PrjPlayId", id, "F_Name", "正价" + id);
            // The returned model carries only the columns set on the row: enough for
            // OnLookupReturn and for the play name the grid shows.
            Tb_PrjPlay play = new Tb_PrjPlay();
            play.F_Id = id;
            play.F_PrjName = "测试演出" + id;
            play.F_PerformDate = DateTime.Today.AddDays(10);
            play.F_VenueId = 1;
            return play;
        }

        /// <summary>
        /// An order of the play, sold and booked now by the logged-on user at his organ (ids of 7
        /// digits: the order's barcode is made from its id).
        /// </summary>
        private DataRow AddOrder(int id, int playId, byte state)
        {
            // Organ and user come from ProxyApp.CurrentUserInfo, which the fixture's logon sets.
            // For example, id 9101001 gives order number T3L9101001, the value SelectRow and the
            // assertions look for.
            return fx.AddRow("Tb_Order", "F_Id", id, "F_OrderNo", "T3L" + id, "F_PrjPlayId", playId, "F_SalePolicyId", playId,
                "F_StateId", state, "F_TypeID", 1, "F_Pay_status", 1, "F_ClinetLevelId", 0, "F_CName", "客户" + id,
                "F_SaleOrganId", Convert.ToInt32(ProxyApp.CurrentUserInfo.Jg_id), "F_SaleUser", ProxyApp.CurrentUserInfo.Yh_id, "F_SaleDate", DateTime.Now,
                "F_BookUser", ProxyApp.CurrentUserInfo.Yh_id, "F_BookDate", DateTime.Now, "F_BookEndDate", DateTime.Now.AddDays(1),
                "F_TotalCount", 1, "F_TotalMoney", 100m);
        }

        /// <summary>The list with the play picked (as the picker answers) and the state chosen.</summary>
        private static frmT3SaleList OpenList(Tb_PrjPlay play, byte state)
        {
            frmT3SaleList list = new frmT3SaleList();
            list.InitForm();
            // OnLookupReturn takes the play as if the picker had returned it.
            list.OnLookupReturn(play);
            // The state is set through SelectedValue, so it has to be one of the combo's values.
            // With 255, the cancel test finds orders of states 2 and 4 alike.
            Ui.Field<ComboBox>(list, "cbF_StateId").SelectedValue = state;
            return list;
        }

        private static List<string> Search(frmT3SaleList list)
        {
            // Each message box the search raises is answered OK; the returned texts let a test
            // check that none was raised.
            return Ui.Answer(() => Ui.Invoke(list, "btnSearch_Click"), text => DialogResult.OK);
        }

        private static DataGridView Grid(frmT3SaleList list)
        {
            return Ui.Field<DataGridView>(list, "dataGridView1");
        }

        private static void SelectRow(frmT3SaleList list, string orderNo)
        {
            DataGridView grid = Grid(list);
            foreach (DataGridViewRow row in grid.Rows)
            {
                // Rows are matched on their F_OrderNo cell.
                if ((string)row.Cells["F_OrderNo"].Value == orderNo)
                {
                    // A content click on column 0 of the matched row is replayed through the
                    // grid's handler, as a user click on that row would do.
                    Ui.Invoke(list, "dataGridView1_CellContentClick", grid, new DataGridViewCellEventArgs(0, row.Index));
                    return;
                }
            }
            // A missing order fails the test here, at the lookup, rather than at a later assertion
            // that would be less clear.
            throw new InvalidOperationException("no row " + orderNo);
        }

        [Fact]
        public void A_search_by_play_and_state_lists_those_orders_a_page_at_a_time_with_their_names()
        {
            Tb_PrjPlay play = AddPlay(9101);
            // Only two orders match both play 9101 and state 2: 9101003 has state 9, and 9101004
            // belongs to play 9102, which has no row.
            AddOrder(9101001, 9101, 2);
            AddOrder(9101002, 9101, 2);
            AddOrder(9101003, 9101, 9);
            AddOrder(9101004, 9102, 2);
            using (frmT3SaleList list = OpenList(play, 2))
            {
                // A page size of 1 splits the two matches over two pages, so RecordCount is 2
                // while the grid holds a single row.
                Ui.Field<celerity.client.mvcframework.Windows.Controls.PageData>(list, "pageData1").PageSize = 1;

                Assert.Empty(Search(list));

                DataGridView grid = Grid(list);
                Assert.Equal(2, Ui.Field<celerity.client.mvcframework.Windows.Controls.PageData>(list, "pageData1").RecordCount);
                Assert.Single(grid.Rows.Cast<DataGridViewRow>());
                string first = (string)grid.Rows[0].Cells["F_OrderNo"].Value;
                // The byte codes are shown by name: the state, the type and the pay status.
                Tb_SysBaseCode booked = ProxyApp.OrderF_StateIdList.Find(m => m.F_CodeId == 2);
                Assert.Equal(booked.F_Name, grid.Rows[0].Cells["F_StateIdName"].FormattedValue);
                Assert.Equal("售票", grid.Rows[0].Cells["F_TypeID"].FormattedValue);
                Assert.Equal("未支付", grid.Rows[0].Cells["F_Pay_status"].FormattedValue);
                // The play column shows the play's name with its perform date in square brackets,
                // formatted as yyyy-MM-dd HH:mm.
                Assert.Equal(play.F_PrjName + "[" + play.F_PerformDate.ToString("yyyy-MM-dd HH:mm") + "]", grid.Rows[0].Cells["F_PrjPlayId"].FormattedValue);

                // Moving to page 2 reloads the grid, and any box raised is answered OK.
                Ui.Answer(() => Ui.Field<celerity.client.mvcframework.Windows.Controls.PageData>(list, "pageData1").CurrentPage = 2, text => DialogResult.OK);

                string second = (string)grid.Rows[0].Cells["F_OrderNo"].Value;
                // The split of the two orders across the pages isn't fixed, so both numbers are
                // sorted before they are compared.
                Assert.Equal(new[] { "T3L9101001", "T3L9101002" }, new[] { first, second }.OrderBy(s => s).ToArray());
            }
        }

        [Fact]
        public void A_booked_order_is_cancelled_and_a_paid_one_is_refused()
        {
            Tb_PrjPlay play = AddPlay(9201);
            DataRow booked = AddOrder(9201001, 9201, 2);
            DataRow paid = AddOrder(9201002, 9201, 4);
            using (frmT3SaleList list = OpenList(play, 255))
            {
                Search(list);
                SelectRow(list, "T3L9201002");
                // Cancelling the paid order raises only message order0032 and leaves its stored
                // state at 4.
                List<string> refused = Ui.Answer(() => Ui.Invoke(list, "btnBookCancel_Click"), text => DialogResult.OK);

                Assert.Equal(new[] { FwApplication.GetMessage("order0032") }, refused);
                Assert.Equal(4, Convert.ToInt32(paid["F_StateId"]));

                SelectRow(list, "T3L9201001");
                string question = FwApplication.GetMessage("order0034");
                // The order0034 question is answered Yes and every other box OK. The last box must
                // be order0029, and the booked row moves to state 9 in the store.
                List<string> asked = Ui.Answer(() => Ui.Invoke(list, "btnBookCancel_Click"), text => text == question ? DialogResult.Yes : DialogResult.OK);

                Assert.Equal(question, asked[0]);
                Assert.Equal(FwApplication.GetMessage("order0029"), asked[asked.Count - 1]);
                Assert.Equal(9, Convert.ToInt32(booked["F_StateId"]));
            }
        }

        [Fact]
        public void The_play_picker_hands_the_chosen_play_back_to_the_list()
        {
            Tb_PrjPlay play = AddPlay(9301);
            using (frmT3SaleList list = new frmT3SaleList())
            {
                list.InitForm();
                list.Show();
                // The third argument acts on the modal picker: it searches by the play's name,
                // sets the current cell on the first row and presses OK. The only window met is
                // frmT3PrjPlaySelect.
                List<string> opened = Ui.Answer(() => Ui.Invoke(list, "btnFindPrjPlay_Click"), text => DialogResult.OK, picker =>
                {
                    DataGridView grid = Ui.Field<DataGridView>(picker, "dataGridView1");
                    Ui.Field<System.Windows.Forms.TextBox>(picker, "txtF_Name").Text = play.F_PrjName;
                    Ui.Field<System.Windows.Forms.Button>(picker, "btnSearch").PerformClick();
                    grid.CurrentCell = grid.Rows[0].Cells[1];
                    Ui.Field<System.Windows.Forms.Button>(picker, "btnOk").PerformClick();
                });

                Assert.Equal(new[] { typeof(frmT3PrjPlaySelect).Name }, opened);
                // The choice lands in the private prjPlayListRequest list as its single entry. The
                // name box only has to start with the play's name, so more text may follow.
                List<Tb_PrjPlay> picked = Ui.Field<List<Tb_PrjPlay>>(list, "prjPlayListRequest");
                Assert.Equal(9301, picked.Single().F_Id);
                Assert.StartsWith(play.F_PrjName, Ui.Field<celerity.client.mvcframework.Windows.Controls.TextBox>(list, "txtPrjPlayName").Text);
            }
        }
    }
}
