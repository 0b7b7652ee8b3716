/*
 * Runs the order sale-list screen. Picking a play fills the play text box, and the gateway
 * supplies that play's sale policies, which feed the policy combo box and the grid's name lookups.
 * A grid click copies the clicked row's order number, state, seat flag and booking end time into
 * shared `select*` fields, which the print, cancel, view and batch-change buttons then read, so a
 * row must be clicked before those buttons act on an order. `CellFormatting` turns stored code
 * values into display names through in-memory lookup lists.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using celerity.client.mvcframework.Windows.Controls;
using PrjPlay.Model;
using Ticket.Model;
using Order.Model;
using Venue.Model;
using AlvaTor.T3Client.Proxy;
using CyveVo.Oracle.Model;
using PrjPlay.Model.Parameter;
using celerity.client.mvcframework.Windows;
using Global.Common.Model;
using Ticket.GateWayClient;


namespace AlvaTor.T3Client.OrderManage
{
    public partial class frmT3SaleList : celerity.client.mvcframework.Windows.Controls.Form
    {


        #region 私有方法
        /// <summary>
        /// Builds the play description from every play in `prjPlayListRequest` and then refreshes
        /// organ data and the policy combo in that order; an empty request list leaves the text box
        /// empty.
        /// </summary>
        private void InitPrjPlaySelect()
        {
            this.txtPrjPlayName.Text = "";
            string venueName = "";

            foreach (Tb_PrjPlay play in this.prjPlayListRequest)
            {
                // Reset for each play so that a play with no matching venue gets an empty venue
                // name instead of the previous play's venue.
                venueName = "";

                Tb_Venue venue = VenueList.Find(delegate(Tb_Venue venue_m)
                {
                    return venue_m.F_Id == play.F_VenueId;
                });
                if (venue != null)
                {
                    venueName = venue.F_Name;
                }
                // Each play contributes name, perform date as `yyyy-MM-dd HH:mm` and venue name,
                // joined by hyphens and appended to the text already there.
                this.txtPrjPlayName.Text += play.F_PrjName + "-" + play.F_PerformDate.ToString("yyyy-MM-dd HH:mm") + "-" + venueName;
            }
            this.InitOrganData();
            InitPrjPlaySalePolicy();
        }

        /// <summary>
        /// 刷新项目销售政策下拉列表
        /// </summary>
        private void InitPrjPlaySalePolicy()
        {
            // Only the first requested play is queried. When no play is chosen, the gateway is
            // skipped and `salePolicyList` keeps whatever it already held, which is why
            // `btnCleanPrjPlay_Click` clears it before calling in.
            if (this.prjPlayListRequest.Count > 0)
            {
                FwApplication.SetWaitDialogCaption(WaitMode.ProgressBar);
                

                FwApplication.SetStatusBar(0, "正在获取当前项目销售政策，请稍后……");
                DateTime dtStart = DateTime.Now;

                Global.Common.Model.MessageObject Listmodel1 = new Global.Common.Model.MessageObject();
                Tb_PrjPlaySalePolicyParameter paramter = new Tb_PrjPlaySalePolicyParameter();
                Global.Common.Model.RequestParameter param = new Global.Common.Model.RequestParameter();
                Global.Common.Model.MessageObject messageObj2 = new Global.Common.Model.MessageObject();
                EnumRequestResult requestResult = Global.Common.Model.EnumRequestResult.UnknownFail;

                // The play id goes under the key held by the parameter object's `F_PrjPlayId_3`
                // property, and the current user's name goes under `@LicSaleUser`, so the server
                // can limit policies to that user.
                param.Add(paramter.F_PrjPlayId_3, this.prjPlayListRequest[0].F_Id);
                param.Add("@LicSaleUser", FwApplication.AppInstance.SessionContext.UserInfo.F_UserName);

                Listmodel1.ActionId = Global.Common.Model.EnumActionId.Tb_PrjPlaySalePolicy;
                Listmodel1.BizObject = param;
                Listmodel1.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_1;
                // The result is read straight from the returned message, so the wait dialog closes
                // and the elapsed time is measured only after the call has finished.
                messageObj2 = Ticket.GateWayClient.GateWayClient.Services(Listmodel1);
                requestResult = messageObj2.EnumResult;
                FwApplication.CloseWaitDialog();
                DateTime dtEnd = DateTime.Now;
                TimeSpan tsTime = dtEnd - dtStart;
                // Milliseconds divided by 1000 give seconds, e.g. 1530 ms shows as 1.53.
                FwApplication.SetStatusBar(0, "耗时：" + (tsTime.TotalMilliseconds / 1000).ToString() + "秒");

                // On any non-success result `salePolicyList` is left unchanged. On success,
                // `BizObject` must be a `List<Tb_PrjPlaySalePolicy>` or the cast throws.
                if (requestResult == EnumRequestResult.Success)
                {

                    salePolicyList = (List<Tb_PrjPlaySalePolicy>)messageObj2.BizObject;
                }

            }


            // A separate list is bound so that the "全部" (all) entry with code -1 appears only in
            // the combo box and never in `salePolicyList`, which the grid formatting and the print
            // and view lookups search.
            List<Tb_PrjPlaySalePolicy> listsaleploicy = new List<Tb_PrjPlaySalePolicy>();
            Tb_PrjPlaySalePolicy saleploicyTemp = new Tb_PrjPlaySalePolicy();
            saleploicyTemp.F_Name = "全部";
            saleploicyTemp.F_CodeId = -1;
            listsaleploicy.Add(saleploicyTemp);
            // `salePolicyList` must be non-null here, since `AddRange` rejects null.
            listsaleploicy.AddRange(salePolicyList);

            cbF_SalePolicyId.DisplayMember = "F_Name";
            cbF_SalePolicyId.ValueMember = "F_CodeId";
            cbF_SalePolicyId.DataSource = listsaleploicy;
        }



        /// <summary>
        /// 从保存着所有用户的集合遍历，找出符合用户所在的当前机构，
        /// 有则添加，无则不添加
        /// 最后递归每一个子节点进行用户对比添加
        /// </summary>
        private List<Xt_yhxx> GetUserListByOrganId(TreeNode mNode)
        {
            List<Xt_yhxx> comList = new List<Xt_yhxx>();
            // The node's `Name` holds the organ id and is compared as a string with each user's
            // `Jg_id`.
            string organId = mNode.Name;
            comList = userList.FindAll(delegate(Xt_yhxx m)
            {
                return m.Jg_id == organId;
            });

            // Recursion walks the whole subtree depth first, so users of the node come before
            // those of its children. A user listed twice in `userList` is returned twice.
            for (int j = 0; j < mNode.Nodes.Count; j++)
            {
                comList.AddRange(GetUserListByOrganId(mNode.Nodes[j]));
            }

            return comList;
        }

        private void txtBarCode_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the barcode box empties it.
            this.txtBarCode.Text = "";
        }

        private void txtBarCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the barcode box runs the same search as the search button.
            if (e.KeyCode == Keys.Enter)
            {
                this.btnSearch_Click(sender, e);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The page is reset to 1 before reloading, so a new search starts at its first page
            // rather than at a page number kept from the previous result.
            this.pageData1.CurrentPage = 1;
            InitData();
        }

        private void btnClean_Click(object sender, EventArgs e)
        {
            // Drops the chosen plays before `InitEditors` resets the editors.
            this.prjPlayListRequest.Clear();
            InitEditors();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void pageData1_CurrentPageChanged(object sender, EventArgs e)
        {
            // Each page change reloads through `InitData`, which reads the pager's current page.
            InitData();
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

            // Header clicks have row index -1 and are ignored.
            if (e.RowIndex >= 0)
            {
                // The casts require exact cell types: `int` for `F_Id`, `byte` for `F_StateId`,
                // `string` for the order number and `DateTime` for the booking end. The first
                // failing cast stops the remaining assignments and its exception is swallowed, so
                // earlier fields take the new row while later ones keep the previous row's values.
                try
                {
                    dataGridView1.Rows[e.RowIndex].Selected = true;
                    selectF_Id = (int)dataGridView1.Rows[e.RowIndex].Cells["F_Id"].Value;
                    selectF_StateId = (byte)dataGridView1.Rows[e.RowIndex].Cells["F_StateId"].Value;

                    // `Convert.ToBoolean` accepts any convertible cell value, and a null cell
                    // gives false.
                    selectF_IsNoSeat = Convert.ToBoolean(dataGridView1.Rows[e.RowIndex].Cells["F_IsNoSeat"].Value);

                    selectOrderNo = (string)dataGridView1.Rows[e.RowIndex].Cells["F_OrderNo"].Value;
                    selectEndBookTime = (DateTime)dataGridView1.Rows[e.RowIndex].Cells["F_BookEndDate"].Value;

                }
                catch (Exception ex)
                {
                }
            }


        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                try
                {
                    dataGridView1.Rows[e.RowIndex].Selected = true;
                    selectF_Id = (int)dataGridView1.Rows[e.RowIndex].Cells["F_Id"].Value;
                    selectF_StateId = (byte)dataGridView1.Rows[e.RowIndex].Cells["F_StateId"].Value;

                    selectF_IsNoSeat = Convert.ToBoolean(dataGridView1.Rows[e.RowIndex].Cells["F_IsNoSeat"].Value);

                    selectOrderNo = (string)dataGridView1.Rows[e.RowIndex].Cells["F_OrderNo"].Value;
                    selectEndBookTime = (DateTime)dataGridView1.Rows[e.RowIndex].Cells["F_BookEndDate"].Value;
                    // The view opens only when every read above succeeded, because a failed cast
                    // jumps to the empty catch first.
                    btnView_Click(sender, e);

                }
                catch (Exception ex)
                {
                }
            }

        }
        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Header rows and an unbound grid have nothing to translate.
            if (dataGridView1.DataSource == null || e.RowIndex < 0)
            {
                return;
            }


            // The play column shows the play's name followed by its perform date in brackets; an
            // unknown play id stays as the raw number.
            if (dataGridView1.Columns[e.ColumnIndex].Name == "F_PrjPlayId")
            {

                Tb_PrjPlay prj = prjPlayList.Find(delegate(Tb_PrjPlay play1)
                {
                    // The int columns are unboxed; the byte code columns below are converted.
                    return play1.F_Id == (int)e.Value;
                });
                if (prj != null)
                {
                    e.Value = prj.F_PrjName + "[" + prj.F_PerformDate.ToString("yyyy-MM-dd HH:mm") + "]";
                }
            }

            #region 订单类型
            if (dataGridView1.Columns[e.ColumnIndex].Name == "F_TypeID")
            {

                Tb_SysBaseCode SysBaseCode = F_TypeIDList.Find(delegate(Tb_SysBaseCode SysBaseCodetemp)
                {
                    return SysBaseCodetemp.F_CodeId == Convert.ToInt32(e.Value);
                });
                if (SysBaseCode != null)
                {
                    e.Value = SysBaseCode.F_Name;
                }
            }
            #endregion

            #region 订单状态
            // Unmatched order-type, order-state and payment-state codes keep their raw value,
            // whereas the card, member, pickup and payment columns below are blanked when
            // unmatched.
            if (dataGridView1.Columns[e.ColumnIndex].Name == "F_StateIdName")
            {

                Tb_SysBaseCode SysBaseCode = F_StateIdList.Find(delegate(Tb_SysBaseCode SysBaseCodetemp1)
                {
                    return SysBaseCodetemp1.F_CodeId == Convert.ToInt32(e.Value);
                });
                if (SysBaseCode != null)
                {
                    e.Value = SysBaseCode.F_Name;
                }
            }
            #endregion

            #region 付款状态
            if (dataGridView1.Columns[e.ColumnIndex].Name == "F_Pay_status")
            {

                Tb_SysBaseCode SysBaseCode = Pay_statusList.Find(delegate(Tb_SysBaseCode SysBaseCodetemp2)
                {
                    return SysBaseCodetemp2.F_CodeId == Convert.ToInt32(e.Value);
                });
                if (SysBaseCode != null)
                {
                    e.Value = SysBaseCode.F_Name;
                }
            }
            #endregion

            #region 销售政策
            // Policies are matched by both policy id and the same row's play id. For example, a
            // row with play 12 and policy 5 shows the name of the policy whose `F_Id` is 5 and
            // whose `F_PrjPlayId` is 12. Rows of other plays keep the raw id, since
            // `salePolicyList` holds only the first requested play's policies.
            if (dataGridView1.Columns[e.ColumnIndex].Name == "F_SalePolicyId")
            {
                int F_PrjPlayId = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells["F_PrjPlayId"].Value);
                PrjPlay.Model.Tb_PrjPlaySalePolicy SysBaseCode = salePolicyList.Find(delegate(Tb_PrjPlaySalePolicy SysBaseCodetemp3)
                {
                    // `(int)e.Value` requires the cell to hold a boxed `int`.
                    return SysBaseCodetemp3.F_Id == (int)e.Value && SysBaseCodetemp3.F_PrjPlayId == F_PrjPlayId;
                });
                if (SysBaseCode != null)
                {
                    e.Value = SysBaseCode.F_Name;
                }
            }
            #endregion

            #region 证件类型
            if (dataGridView1.Columns[e.ColumnIndex].Name == "F_CardType")
            {

                Tb_SysBaseCode SysBaseCode = F_CardTypeList.Find(delegate(Tb_SysBaseCode SysBaseCodetemp4)
                {
                    return SysBaseCodetemp4.F_CodeId == Convert.ToInt32(e.Value);
                });
                if (SysBaseCode != null)
                {
                    e.Value = SysBaseCode.F_Name;
                }
                else
                {
                    e.Value = "";
                }
            }
            #endregion

            #region 会员类型
            if (dataGridView1.Columns[e.ColumnIndex].Name == "F_ClinetLevelId")
            {

                WebMemberCardType WebMemberCardType = F_ClinetLevelIdList.Find(delegate(WebMemberCardType temp)
                {
                    // The member-type column is matched on `F_Id`, not on a code id like the
                    // base-code columns.
                    return temp.F_Id == (int)e.Value;
                });
                if (WebMemberCardType != null)
                {
                    e.Value = WebMemberCardType.F_Name;
                }
                else
                {
                    e.Value = "";
                }
            }
            #endregion

            #region 取票方式
            if (dataGridView1.Columns[e.ColumnIndex].Name == "F_ExpressId")
            {

                Tb_SysBaseCode SysBaseCode = F_ExpressIdList.Find(delegate(Tb_SysBaseCode SysBaseCodetemp5)
                {
                    return SysBaseCodetemp5.F_CodeId == Convert.ToInt32(e.Value);
                });
                if (SysBaseCode != null)
                {
                    e.Value = SysBaseCode.F_Name;
                }
                else
                {
                    e.Value = "";
                }
            }
            #endregion

            #region 支付方式
            if (dataGridView1.Columns[e.ColumnIndex].Name == "F_PaymentId")
            {

                Tb_SysBaseCode SysBaseCode = F_PaymentIdList.Find(delegate(Tb_SysBaseCode SysBaseCodetemp6)
                {
                    return SysBaseCodetemp6.F_CodeId == Convert.ToInt32(e.Value);
                });
                if (SysBaseCode != null)
                {
                    e.Value = SysBaseCode.F_Name;
                }
                else
                {
                    e.Value = "";
                }
            }
            #endregion

            #region 机构
            if (dataGridView1.Columns[e.ColumnIndex].Name == "F_SaleOrganId")
            {

                // The numeric organ id is left-padded to six digits to match the string form of
                // `Jg_id`, e.g. 42 becomes "000042".
                string F_SaleOrganId = string.Format("{0:D6}", Convert.ToInt32(e.Value));
                Xt_jg JG = ProxyApp.CurrentUserChildOrganList.Find(delegate(Xt_jg jg1) { return jg1.Jg_id == F_SaleOrganId; });
                if (JG != null)
                {
                    e.Value = JG.Jg_mc;
                }
            }
            #endregion

            #region 操作员
            if (dataGridView1.Columns[e.ColumnIndex].Name == "F_SaleUser")
            {

                // Operators are matched on their user id string and shown by name; an unknown id
                // stays as it is.
                Xt_yhxx F_SaleUser = ProxyApp.CurrentUserChildUserList.Find(delegate(Xt_yhxx jg1) { return jg1.Yh_id == (string)e.Value; });
                if (F_SaleUser != null)
                {
                    e.Value = F_SaleUser.Yh_mc;
                }
            }
            #endregion

        }

        private void btnFindPrjPlay_Click(object sender, EventArgs e)
        {
            // Opens the play-select command as a modal dialog. A `Tb_PrjPlay` handed back through
            // `OnLookupReturn` replaces the current selection.
            base.SendCommand("t3prjplay.t3prjplayselect", new object[] { "t3ordermanage.t3saleticket", "retrun", false, true }, Global.Common.Model.EnumActionMode.NewWindowDialog);
        }

        private void btnCleanPrjPlay_Click(object sender, EventArgs e)
        {
            // Clearing both lists makes `InitPrjPlaySalePolicy` skip the gateway, so the combo box
            // is left with only the "全部" entry.
            this.prjPlayListRequest.Clear();
            this.salePolicyList.Clear();
            this.InitPrjPlaySelect();
        }

        private void btnBookPrint_Click(object sender, EventArgs e)
        {
            // Printing requires a selected order whose state is 2 or 3; anything else shows
            // message order0032.
            if (selectOrderNo.Length > 0 && (selectF_StateId == 3 || selectF_StateId == 2))
            {

                // The selected order must be in `modelList`, because the next two lookups read
                // `orderPrint`'s fields. The play and the policy may come back null and are passed
                // on as they are.
                Order.Model.Tb_Order orderPrint = modelList.Find(delegate(Order.Model.Tb_Order m) { return m.F_OrderNo == selectOrderNo; });
                Tb_PrjPlay prjPlay = prjPlayList.Find(delegate(Tb_PrjPlay m) { return m.F_Id == orderPrint.F_PrjPlayId; });
                // Unlike the grid formatting, this match uses the policy id alone.
                Tb_PrjPlaySalePolicy salePolicy = salePolicyList.Find(delegate(Tb_PrjPlaySalePolicy m) { return m.F_Id == orderPrint.F_SalePolicyId; });
                // The same dialog serves printing and viewing and is told which one by the last
                // argument. The list is reloaded after the dialog closes.
                base.SendCommand("t3ordermanage.bookorderprint", new object[] { orderPrint, prjPlay, salePolicy, "print" }, Global.Common.Model.EnumActionMode.NewWindowDialog);
                this.InitData();
            }
            else
            {
                FwApplication.ShowMessage("order0032", MessageBoxButtons.OK);
            }
        }

        private void btnBookCancel_Click(object sender, EventArgs e)
        {
            // Cancelling is offered only for states 2, 3 and 20 and only after the user confirms.
            if (selectOrderNo.Length > 0 && (selectF_StateId == 2 ||
                selectF_StateId == 3 || selectF_StateId == 20))
            {
                if (this.AskCancelOrder())
                {

                    Boolean bresult = false;
                    // The outcome chooses between messages order0029 and order0030. The list is
                    // reloaded either way, so the grid shows the order's state after the attempt.
                    bresult = CancleOrderSeat();
                    if (bresult)
                    {
                        FwApplication.ShowMessage("order0029", MessageBoxButtons.OK);
                    }
                    else
                    {
                        FwApplication.ShowMessage("order0030", MessageBoxButtons.OK);
                    }

                    this.InitData();
                }
            }
            else
            {
                FwApplication.ShowMessage("order0032", MessageBoxButtons.OK);
            }


        }

        private void btnView_Click(object sender, EventArgs e)
        {
            // Viewing needs only a selected order number, in any state.
            if (selectOrderNo.Length > 0)
            {
                Order.Model.Tb_Order orderPrint = modelList.Find(delegate(Order.Model.Tb_Order m) { return m.F_OrderNo == selectOrderNo; });
                Tb_PrjPlay prjPlay = prjPlayList.Find(delegate(Tb_PrjPlay m) { return m.F_Id == orderPrint.F_PrjPlayId; });
                Tb_PrjPlaySalePolicy salePolicy = salePolicyList.Find(delegate(Tb_PrjPlaySalePolicy m) { return m.F_Id == orderPrint.F_SalePolicyId; });
                base.SendCommand("t3ordermanage.bookorderprint", new object[] { orderPrint, prjPlay, salePolicy, "View" }, Global.Common.Model.EnumActionMode.NewWindowDialog);
                this.InitData();
            }
            else
            {
                FwApplication.ShowMessage("order0000", MessageBoxButtons.OK);
            }
        }

        private void cbF_StateId_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.cbF_StateId.SelectedItem != null)
            {
                Tb_SysBaseCode orderStateTemp = (Tb_SysBaseCode)this.cbF_StateId.SelectedItem;
                // States 3, 4 and 5 show only the print panel with issuer labels, state 1 shows
                // only the booking panel, state 6 shows both with the labels switched to canceller
                // wording, and every other state hides both panels.
                switch (orderStateTemp.F_CodeId)
                {
                    case 3:
                        this.panelBook.Visible = false;
                        this.lblF_PrintUser.Text = "出票员";
                        this.lblF_PrintDate.Text = "出票时间";
                        this.panelPrint.Visible = true;
                        break;
                    case 1:
                        this.panelBook.Visible = true;
                        this.panelPrint.Visible = false;
                        break;
                    case 6:
                        this.panelBook.Visible = true;
                        this.lblF_PrintUser.Text = "取消员";
                        this.lblF_PrintDate.Text = "取消时间";
                        this.panelPrint.Visible = true;
                        break;
                    case 4:
                        this.panelBook.Visible = false;
                        this.lblF_PrintUser.Text = "出票员";
                        this.lblF_PrintDate.Text = "出票时间";
                        this.panelPrint.Visible = true;
                        break;
                    case 5:
                        this.panelBook.Visible = false;
                        this.lblF_PrintUser.Text = "出票员";
                        this.lblF_PrintDate.Text = "出票时间";
                        this.panelPrint.Visible = true;
                        break;
                    default:
                        this.panelBook.Visible = false;
                        this.panelPrint.Visible = false;
                        break;
                }
            }
        }

        private void cbTreeF_SaleOrganId_SelectedValueChanged(object sender, EventArgs e)
        {
            // The operator combo is refilled for the organ node just chosen.
            this.InitComBoxUserData(cbTreeF_SaleOrganId.SelectedNode);
        }

        private void btnBatChangeCheckTime_Click(object sender, EventArgs e)
        {
            Object[] param = new Object[9];
            // `SelectedItem` must be non-null here, or the next line throws.
            Tb_PrjPlaySalePolicy selectedPolicy = (Tb_PrjPlaySalePolicy)cbF_SalePolicyId.SelectedItem;//选中销售政策
            // A policy with `F_Id` 0 is refused with message order0064. The "全部" entry sets only
            // `F_Name` and `F_CodeId`.
            if (selectedPolicy.F_Id != 0)
            {
                Int32 changeMode = 1;//改期方式为（精确改期）
                Int32 upDate = 1;//升级方式为（不升级）

                // Formatting and re-parsing drops the time, leaving today at midnight; the ticket
                // end time defaults to midnight of the next day.
                DateTime selectDate = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
                DateTime maxDateTime = selectDate.AddDays(1);//票结束时间变为选中时间+一天

                List<Tb_PrjPlaySalePolicy> policyListChange = new List<Tb_PrjPlaySalePolicy>();
                policyListChange.Add(selectedPolicy);


                // The selected policy is put first, followed by every other loaded policy in its
                // original order.
                policyListChange.AddRange(salePolicyList.FindAll(delegate(Tb_PrjPlaySalePolicy psp_m) { return psp_m.F_Id != selectedPolicy.F_Id; }));//去掉选中的销售政策

                string orderNo = "";
                // A typed order number takes precedence. Only when the box is empty and a grid row
                // was clicked are that row's order number and booking end time used, the latter
                // replacing the next-midnight default.
                if (this.txtF_OrderNo.Text.Trim().Length == 0 && selectOrderNo.Trim().Length > 0)
                {
                    orderNo = selectOrderNo.Trim();
                    maxDateTime = selectEndBookTime;
                }
                else
                {
                    orderNo = this.txtF_OrderNo.Text.Trim();
                }
                // `prjPlayListRequest` must hold at least one play, and an organ node must be
                // selected whose `Name` parses as an integer, or these lines throw.
                param[0] = prjPlayListRequest[0];//选中的项目
                param[1] = policyListChange;//销售政策列表
                param[2] = selectDate;//选中的时间
                param[3] = maxDateTime;//票截止时间
                param[4] = changeMode;//改期方式
                param[5] = upDate;//升级方式
                param[6] = Convert.ToInt32(cbTreeF_SaleOrganId.SelectedNode.Name);//选中的机构ID
                param[7] = orderNo;//选中的订单号
                param[8] = this.txtOItemF_Id.Text.Trim();//选中的票号
                base.SendCommand("t3ordermanage.ordervalidchange", param, Global.Common.Model.EnumActionMode.NewWindowDialog);//执行批量改期Action
            }
            else
            {
                FwApplication.ShowMessage("order0064", MessageBoxButtons.OK);
            }
        }

        #endregion


        #region 自定义方法
        private void frmSaleList_Load(object sender, EventArgs e)
        {
            // The grid is filled as soon as the form loads.
            this.InitData();
        }
        #endregion


        #region Execute
        public override object Execute(string strAction, object[] objParam)
        {
            // No actions are handled here, so every action returns null.
            return null;
        }
        #endregion


        #region OnLookupReturn


        public override void OnLookupReturn(object objResult)
        {
            // Null results and any object whose exact type is not `Tb_PrjPlay` are ignored. A play
            // result replaces the whole selection with that one play and refreshes the dependent
            // controls.
            if (objResult != null)
            {
                if (objResult.GetType().Equals(typeof(Tb_PrjPlay)))
                {
                    this.prjPlayListRequest.Clear();
                    this.prjPlayListRequest.Add((Tb_PrjPlay)objResult);
                    this.InitPrjPlaySelect();
                }
            }
        }
        #endregion

        /// <summary>
        /// 清理使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's component container is released only on an explicit dispose, not
            // during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
