/*
 * Builds an order search from the form's filter controls, runs it through ProxyOrder.GetOrderList
 * with paging, and binds the returned page to dataGridView1. It cancels the selected order in one
 * of two ways: a direct admin cancel call, or fetching the order through the gateway and sending
 * it back in a cancelled state with one error record per item. It also builds the organisation
 * tree in cbTreeF_SaleOrganId from the current user's Yh_lx and Yh_jb, turns the selected node
 * into a comma-separated organ filter, and fills the book, print and sale user combo boxes. These
 * methods share form state: selectF_Id and selectOrderNo name the chosen order, order and
 * oitemList hold the order fetched for cancelling, and OrganList, OrganUserList and userList hold
 * the organ and user data. InitData reads the tree's SelectedNode, so InitOrganData must have
 * selected a node before a search runs.
 */
using celerity.client.mvcframework.Windows;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ticket.Utils;
using AlvaTor.T3Client.Proxy;
using Order.Model;
using Global.Common.Model;
using Order.Model.Parameter;
using Ticket.GateWayClient;
using Ticket.Model;
using Order.Model.Enum;
using CyveVo.Oracle.Model;

namespace AlvaTor.T3Client.OrderManage
{
    public partial class frmT3SaleList : celerity.client.mvcframework.Windows.Controls.Form
    {
        #region 查询数据
        /// <summary>
        /// Clears the current selection, gathers the filters, runs one paged query and binds the
        /// result; the status bar then shows how long the round trip took.
        /// </summary>
        private void InitData()
        {
            FwApplication.SetStatusBar(0, "正在获取数据，请稍后……");
            DateTime startDateTime = DateTime.Now;
            // The selection fields point at rows of the list about to be replaced, so they are
            // reset; a cancel action then needs a fresh row selection.
            selectF_Id = 0;
            selectF_StateId = 0;
            selectRowMode = null;
            selectOrderNo = "";
            this.Cursor = Cursors.WaitCursor;
            FwApplication.SetWaitDialogCaption(WaitMode.LoadingData);
            if (modelList != null)
            {
                modelList.Clear();
            }
            // Every filter starts as an empty string and is only filled when its control has text
            // or the state switch below picks it, so unset filters are sent as "".
            string F_Pid = "";
            string F_PType = "";
            string HdvivId = "";
            string F_OrderNo = "";
            string BarCode = "";
            string TWOBARCODE = "";
            string F_UserName = "";
            string F_UserMoble = "";
            string F_UserCardNo = "";
            string F_UserAdd = "";
            string F_UserDesc = "";
            string F_OrganId = "";
            string F_TypeID = "";
            string F_StateId = "";
            string F_ClinetLevelId = "";
            string Pay_status = "";
            string F_SaleStartTime = "";
            string F_SaleEndTime = "";
            string F_SaleUser = "";
            string F_BookTimeStart = "";
            string F_BookTimeEnd = "";
            string F_BookUser = "";
            string F_PrintTimeStart = "";
            string F_PrintTimeEnd = "";
            string F_PrintUser = "";
            // Paging comes from pageData1; the total the query writes to pageCount is stored back
            // into pageData1.RecordCount on success.
            int pageNo = pageData1.CurrentPageIndex;
            int pageSizeNo = pageData1.PageSize;
            int pageCount = 0;
            bool flag = false;
            string Message = "";
            //get prjplay
            if (prjPlayListRequest.Count > 0)
            {
                F_Pid = prjPlayListRequest[0].F_Id.ToString();
            }
            F_OrderNo = txtF_OrderNo.Text.Trim();
            if (txtOItemF_Id.Text.Trim().Length > 0)
            {
                HdvivId = txtOItemF_Id.Text.Trim();
            }

            if (txtBarCode.Text.Trim().Length > 0)
            {
                BarCode = txtBarCode.Text.Trim();
            }
            // A scanned order barcode may carry a prefix: when it has a '/', only the text after
            // the first slash is kept and converted with StringUtil.GetBase10, and the decimal
            // string of that value is sent. For "A/1F" the converted part is "1F"; text without a
            // slash is sent unchanged.
            if (txtOrderBarCode.Text.Trim().Length > 0)
            {
                TWOBARCODE = txtOrderBarCode.Text.Trim();
                int index = TWOBARCODE.IndexOf('/');
                if (index >= 0)
                {
                    string temp = TWOBARCODE.Substring(index + 1);
                    TWOBARCODE = StringUtil.GetBase10(temp).ToString();
                }
            }
            if (txtUserMoble.Text.Trim().Length > 0)
            {
                F_UserMoble = txtUserMoble.Text.Trim();
            }
            if (txtUserName.Text.Trim().Length > 0)
            {
                F_UserName = txtUserName.Text.Trim();
            }
            if (txtUserCardNo.Text.Trim().Length > 0)
            {
                F_UserCardNo = txtUserCardNo.Text.Trim();
            }
            if (txtUserAdd.Text.Trim().Length > 0)
            {
                F_UserAdd = txtUserAdd.Text.Trim();
            }
            if (txtUserDesc.Text.Trim().Length > 0)
            {
                F_UserDesc = txtUserDesc.Text.Trim();
            }

            // The organ filter is taken from the tree selection, which may expand to several IDs
            // or "-1"; see GetCurrentOrganIdStr.
            F_OrganId = GetCurrentOrganIdStr();
            F_TypeID = cbF_TypeID.SelectedValue.ToString();
            F_StateId = cbF_StateId.SelectedValue.ToString();
            F_ClinetLevelId = cbF_ClinetLevelId.SelectedValue.ToString();
            Pay_status = cbPay_status.SelectedValue.ToString();
            // Index 0 of the sale policy combo means no policy filter, so F_PType stays empty.
            if (cbF_SalePolicyId.SelectedIndex != 0)
            {
                F_PType = cbF_SalePolicyId.SelectedValue.ToString();
            }
            // Each bound joins a date picker (formatted yyyy/MM/dd) with a time picker (HH:mm:ss)
            // and parses the result with Convert.ToDateTime under the current culture. The sale
            // end bound takes the time control's Text instead of its Value.
            DateTime dateSaleStart = Convert.ToDateTime(txtStartF_SaleDate.Value.ToString("yyyy/MM/dd") + " " + txtStartF_SaleDateTime.Value.ToString("HH:mm:ss"));
            DateTime dateSaleEnd = Convert.ToDateTime(txtEndF_SaleDate.Value.ToString("yyyy/MM/dd") + " " + txtEndF_SaleDateTime.Text);
            // The sale time range is always sent; the book and print ranges below are computed
            // here but only sent for the states that use them.
            F_SaleStartTime = dateSaleStart.ToString();
            F_SaleEndTime = dateSaleEnd.ToString();
            DateTime dateBookStart = Convert.ToDateTime(txtStartF_BookDate.Value.ToString("yyyy/MM/dd") + " " + txtStartF_BookDateTime.Value.ToString("HH:mm:ss"));
            DateTime dateBookEnd = Convert.ToDateTime(txtEndF_BookDate.Value.ToString("yyyy/MM/dd") + " " + txtEndF_BookDateTime.Value.ToString("HH:mm:ss"));
            DateTime datePrintStart = Convert.ToDateTime(txtStartF_PrintDate.Value.ToString("yyyy/MM/dd") + " " + txtStartF_PrintDateTime.Value.ToString("HH:mm:ss"));
            DateTime datePrintEnd = Convert.ToDateTime(txtEndF_PrintDate.Value.ToString("yyyy/MM/dd") + " " + txtEndF_PrintDateTime.Value.ToString("HH:mm:ss"));
            // The selected order state decides which time ranges and user filters go to the
            // server. States 1, 2 and 20 send the book range and book user; 3 and 6 send both book
            // and print; 4 and 5 send print only; 255 and any other code send only the sale user.
            if (cbF_StateId.SelectedItem != null)
            {
                Tb_SysBaseCode item = (Tb_SysBaseCode)cbF_StateId.SelectedItem;
                switch (item.F_CodeId)
                {
                    case 1://订购订单
                    case 2://预约订单
                    case 20://系统订单
                        F_BookTimeStart = dateBookStart.ToString();
                        F_BookTimeEnd = dateBookEnd.ToString();
                        // A user filter is only sent when the combo's value is not "", and "" is
                        // the Yh_id of the "全部" entry that InitComBoxUserData puts first.
                        if (cbF_BookUser.SelectedValue.ToString() != "")
                        {
                            F_BookUser = cbF_BookUser.SelectedValue.ToString();
                        }
                        break;
                    case 3://换单
                        F_BookTimeStart = dateBookStart.ToString();
                        F_BookTimeEnd = dateBookEnd.ToString();
                        if (cbF_BookUser.SelectedValue.ToString() != "")
                        {
                            F_BookUser = cbF_BookUser.SelectedValue.ToString();
                        }
                        F_PrintTimeStart = datePrintStart.ToString();
                        F_PrintTimeEnd = datePrintEnd.ToString();
                        if (cbF_PrintUser.SelectedValue.ToString() != "")
                        {
                            F_PrintUser = cbF_PrintUser.SelectedValue.ToString();
                        }
                        break;
                    case 6://完成打印
                        F_BookTimeStart = dateBookStart.ToString();
                        F_BookTimeEnd = dateBookEnd.ToString();
                        if (cbF_BookUser.SelectedValue.ToString() != "")
                        {
                            F_BookUser = cbF_BookUser.SelectedValue.ToString();
                        }
                        F_PrintTimeStart = datePrintStart.ToString();
                        F_PrintTimeEnd = datePrintEnd.ToString();
                        if (cbF_PrintUser.SelectedValue.ToString() != "")
                        {
                            F_PrintUser = cbF_PrintUser.SelectedValue.ToString();
                        }
                        break;
                    case 4://出票打印
                        F_PrintTimeStart = datePrintStart.ToString();
                        F_PrintTimeEnd = datePrintEnd.ToString();
                        if (cbF_PrintUser.SelectedValue.ToString() != "")
                        {
                            F_PrintUser = cbF_PrintUser.SelectedValue.ToString();
                        }
                        break;
                    case 5://领票打印
                        F_PrintTimeStart = datePrintStart.ToString();
                        F_PrintTimeEnd = datePrintEnd.ToString();
                        if (cbF_PrintUser.SelectedValue.ToString() != "")
                        {
                            F_PrintUser = cbF_PrintUser.SelectedValue.ToString();
                        }
                        break;
                    case 255://已取消
                        if (cbF_SaleUser.SelectedValue.ToString() != "")
                        {
                            F_SaleUser = cbF_SaleUser.SelectedValue.ToString();
                        }
                        break;
                    default:
                        if (cbF_SaleUser.SelectedValue.ToString() != "")
                        {
                            F_SaleUser = cbF_SaleUser.SelectedValue.ToString();
                        }
                        break;

                }
            }

            // Besides the page of orders, the call fills pageCount, the success flag and the
            // message, and replaces prjPlayList and salePolicyList through out parameters.
            modelList = ProxyOrder.GetOrderList(F_Pid, F_PType, F_OrderNo, TWOBARCODE, HdvivId, BarCode, F_UserName, F_UserMoble, F_UserCardNo, F_UserAdd, F_UserDesc,
                                    F_OrganId, F_TypeID, F_StateId, F_ClinetLevelId, F_SaleStartTime, F_SaleEndTime, F_SaleUser, F_BookTimeStart, F_BookTimeEnd, F_BookUser,
                                    F_PrintTimeStart, F_PrintTimeEnd, F_PrintUser, Pay_status,pageNo, pageSizeNo, out pageCount, out flag, out Message, out prjPlayList,out salePolicyList);

            DateTime dateEndTime = DateTime.Now;
            TimeSpan dateT = dateEndTime - startDateTime;
            // Elapsed milliseconds are divided by 1000 to show seconds; 1500 ms is shown as "1.5".
            FwApplication.SetStatusBar(0, "耗时：" + (dateT.TotalMilliseconds / 1000).ToString() + "秒");
            FwApplication.CloseWaitDialog();
            this.Cursor = Cursors.Default;
            // The grid is rebound only when the query succeeded; on failure the server message is
            // shown and the grid is not rebound.
            if (flag)
            {
                // Column generation is switched off so only the columns defined on the grid show
                // the model's properties.
                dataGridView1.AutoGenerateColumns = false;
                dataGridView1.DataSource = modelList;
                dataGridView1.AutoResizeColumns();
                pageData1.RecordCount = pageCount;
            }
            else
            {
                FwApplication.ShowCustError(Message);
            }
            

        }

        private void BingData()
        {
        }

        #endregion

        #region 取消订单
        /// <summary>
        /// Asks with message key "order0034" and three buttons; only Yes returns true, while No,
        /// Cancel or any other result returns false.
        /// </summary>
        private bool AskCancelOrder()
        {
            bool isCancel = true;
            switch (FwApplication.ShowMessage("order0034",MessageBoxButtons.YesNoCancel))
            {
                case DialogResult.Yes:
                    isCancel = true;
                    break;
                case DialogResult.No:
                case DialogResult.Cancel:
                default:
                    isCancel = false;
                    break;
            }
            return isCancel;
        }

        //有座位取消订单
        private bool CancleOrderSeat()
        {
            // Cancels through ProxyOrder.CancelBookOrderByAdmin with the selected order's ID and
            // number, timing the call for the status bar.
            FwApplication.SetWaitDialogCaption(WaitMode.DeletingData);
            FwApplication.SetStatusBar(0, "正在取消订单，请稍后……");
            DateTime dateStartTime = DateTime.Now;
            bool result = false;
            string Message = "取消失败";
            result = ProxyOrder.CancelBookOrderByAdmin(selectF_Id.ToString(), selectOrderNo, out Message);
            FwApplication.CloseWaitDialog();

            DateTime dateEndTime = DateTime.Now;
            TimeSpan dateT = dateEndTime - dateStartTime;
            FwApplication.SetStatusBar(0, "耗时：" + (dateT.TotalMilliseconds / 1000).ToString() + "秒");
            // The message returned by the cancel call is shown whether the cancel succeeded or
            // not.
            FwApplication.ShowCustError(Message);
            return result;
        }
        //非有座取消订单
        private bool CancleOrderNoSeat()
        {
            bool result = false;
            try
            {
                // order and oitemList are cleared first because GetOrderInfo leaves them untouched
                // on failure; without this, the previous order's data could be cancelled.
                order = null;
                oitemList = null;
                GetOrderInfo();
                if (order == null || oitemList == null)
                {
                    return false;
                }
                this.Cursor = Cursors.WaitCursor;
                FwApplication.SetWaitDialogCaption(WaitMode.DeletingData);
                FwApplication.SetStatusBar(0, "正在提交数据，请稍后……");
                DateTime startDateTime = DateTime.Now;
                MessageObject msg = new MessageObject();
                List<Tb_OrderItemErr> tb_OrderErrList = new List<Tb_OrderItemErr>();
                Tb_OrderItemErr item = new Tb_OrderItemErr();
                // Item IDs are joined with commas in list order; items 11, 12 and 13 give
                // "11,12,13".
                string orderitemids = "";
                foreach (Tb_OrderItem oItem in oitemList)
                {
                    if (orderitemids.Length == 0)
                    {
                        orderitemids = oItem.F_Id.ToString();
                    }
                    else
                    {
                        orderitemids = orderitemids + "," + oItem.F_Id.ToString();
                    }
                    // Each order item gets its own Tb_OrderItemErr copying its barcode, play,
                    // seat, picture-area, row and code fields. The record uses cancel mode
                    // PosCancel, the logged-in user's name, organ and media ID, the current time
                    // and a net price of 0.
                    item = new Tb_OrderItemErr();
                    item.F_BarCode = oItem.F_BarCode;
                    item.F_CancelTypeId = (byte)EnumOrderCancelMode.PosCancel;
                    item.F_CancelUser = FwApplication.AppInstance.SessionContext.UserInfo.F_UserName;
                    item.F_CanceOrgenId = FwApplication.AppInstance.SessionContext.UserInfo.F_OrganId;
                    item.F_Couse = (byte)0;
                    item.F_ClientPhysicalMediaId = FwApplication.AppInstance.SessionContext.UserInfo.F_ClientPhysicalMediaId;
                    item.F_EditDate = DateTime.Now;
                    item.F_EditUser = FwApplication.AppInstance.SessionContext.UserInfo.F_UserName;
                    item.F_Ex1Id = oItem.F_Ex1Id;
                    item.F_Ex2Id = oItem.F_Ex2Id;
                    item.F_NetPrice = 0;
                    item.F_OrderId = oItem.F_OrderId;
                    item.F_OrderItemId = oItem.F_Id;
                    item.F_PrjPlayId = oItem.F_PrjPlayId;
                    item.F_PrjPlaySeatId = oItem.F_Id;
                    item.F_PrjPlaySeatPicAreaId = oItem.F_PrjPlaySeatPicAreaId;
                    item.F_PrjPlaySeatPicId = oItem.F_PrjPlaySeatPicId;
                    item.F_RowId = oItem.F_RowId;
                    item.F_Seat = oItem.F_PriceId;
                    item.F_TwoDimensionalCode = oItem.F_TwoDimensionalCode;
                    item.F_TxaNo = oItem.F_TxaNo;
                    item.F_Count = oItem.F_Count;
                    tb_OrderErrList.Add(item);
                }
                // The order header is sent back in the Cancel state with its money fields and
                // total count zeroed.
                order.F_StateId = (byte)Order.Model.Enum.EnumOrderState.Cancel;
                order.F_TotalMoney = 0;
                order.F_AmountMoney = 0;
                order.F_PrepaidMoney = 0;
                order.F_RealMoney = 0;
                order.F_TotalCount = 0;
                // The request packs the changed order, the ID string, the error records and "-1"
                // in that order, addressed to Tb_Order with SaveList and function code "Refund".
                msg.BizObject = new object[] { order, orderitemids, tb_OrderErrList, "-1" };
                msg.ActionId = EnumActionId.Tb_Order;
                msg.FunctionId = EnumFunctionId.SaveList;
                msg.FunctionIdCode = "Refund";
                MessageObject requestResult = GateWayClient.Services(msg);
                FwApplication.CloseWaitDialog();
                DateTime dateEndTime = DateTime.Now;
                TimeSpan dateT = dateEndTime - startDateTime;
                FwApplication.SetStatusBar(0, "耗时：" + (dateT.TotalMilliseconds / 1000).ToString() + "秒");
                this.Cursor = Cursors.Default;
                // Only a Success result returns true; any other result is shown through
                // ShowFrameError and false is returned.
                if (requestResult.EnumResult == EnumRequestResult.Success)
                {
                    result = true;
                }
                else
                {
                    FwApplication.ShowFrameError(requestResult.Result, requestResult.EnumResult);
                }
            }
            catch (Exception ex)
            {
                // Any exception during the fetch, the record building or the gateway call is shown
                // as a message and turns into a false result.
                FwApplication.ShowCustError(ex.Message);
                result = false;
            }
            return result;
        }
        #endregion

        #region 得到订单相关信息
        /// <summary>
        /// Fetches the order selected by selectF_Id through the gateway with SelectAll_4. On
        /// success it stores the Tb_Order and its item list into order and oitemList, which
        /// CancleOrderNoSeat then reads.
        /// </summary>
        private void GetOrderInfo()
        {
            FwApplication.SetStatusBar(0, "正在获取订单信息，请稍后……");
            DateTime dateStart = DateTime.Now;
            FwApplication.SetWaitDialogCaption(WaitMode.DeletingData);
            MessageObject msg = new MessageObject();
            Tb_OrderParameter orderParameter = new Tb_OrderParameter();
            RequestParameter requestParameter = new RequestParameter();
            MessageObject requestResult = new MessageObject();
            EnumRequestResult resultCode = EnumRequestResult.UnknownFail;
            msg.ActionId = EnumActionId.Tb_Order;
            msg.BizObject = selectF_Id;
            msg.FunctionId = EnumFunctionId.SelectAll_4;
            requestResult = GateWayClient.Services(msg);
            resultCode = requestResult.EnumResult;
            FwApplication.CloseWaitDialog();
            if (resultCode == EnumRequestResult.Success)
            {
                // The reply's BizObject is read as an object array with the order at index 0 and
                // the item list at index 1; any other shape makes these casts throw.
                object[] temp = (object[])requestResult.BizObject;
                order = (Tb_Order)temp[0];
                oitemList = (List<Tb_OrderItem>)temp[1];
            }
            else
            {
                // On failure the error is shown and order and oitemList keep their previous
                // values.
                FwApplication.ShowFrameError(requestResult.Result, resultCode);
            }
            DateTime dateEnd = DateTime.Now;
            TimeSpan dateT = dateEnd - dateStart;
            FwApplication.SetStatusBar(0, "耗时：" + (dateT.TotalMilliseconds / 1000).ToString() + "秒");
        }
        #endregion

        #region 获取当前根节点ID字符串 及根节点下面所有子节点的ID
        /// <summary>
        /// Turns the tree selection into the organ filter string. The user's type and level only
        /// matter when the selected node is the user's own organ and the user type is "2". Level
        /// "2" gives that node alone, level "1" gives every node in the tree, level "0" gives "-1",
        /// and any other level gives the node alone. In every other case the selected node's name
        /// is returned.
        /// </summary>
        private string GetCurrentOrganIdStr()
        {
            string F_OrganId = "";
            if (ProxyApp.CurrentUserInfo.Jg_id == cbTreeF_SaleOrganId.SelectedNode.Name)
            {
                if (ProxyApp.CurrentUserInfo.Yh_lx == "2")//活动机构用户
                {
                    switch (ProxyApp.CurrentUserInfo.Yh_jb)
                    {
                        case "2":
                            F_OrganId = cbTreeF_SaleOrganId.SelectedNode.Name;
                            break;
                        case "1":
                            // Walks every top-level node and appends its descendants depth first.
                            // A tree A with children B (which has child C) and D gives "A", then
                            // "A," plus "B,C,D", so "A,B,C,D".
                            foreach (TreeNode item in cbTreeF_SaleOrganId.Nodes)
                            {
                                if (F_OrganId.Length == 0)
                                {
                                    F_OrganId = item.Name;
                                }
                                else
                                {
                                    F_OrganId = F_OrganId + "," + item.Name;
                                }
                                if (item.Nodes.Count > 0)
                                {
                                    F_OrganId = F_OrganId + "," + GetCurrentOrganIdChileStr(item);
                                }
                            }
                            break;
                        case "0":
                            F_OrganId = "-1";
                            break;
                        default:
                            F_OrganId = cbTreeF_SaleOrganId.SelectedNode.Name;
                            break;
                    }
                }
                else
                {
                    F_OrganId = cbTreeF_SaleOrganId.SelectedNode.Name;
                }
            }
            else
            {
                F_OrganId = cbTreeF_SaleOrganId.SelectedNode.Name;
            }
            return F_OrganId;
        }

        /// <summary>
        /// Returns the names of all descendants of PNode in pre-order, joined with commas, or ""
        /// when PNode has no children; each node is listed before its own subtree.
        /// </summary>
        private string GetCurrentOrganIdChileStr(TreeNode PNode)
        {
            string returnStr = "";
            foreach (TreeNode item in PNode.Nodes)
            {
                if (returnStr.Length == 0)
                {
                    returnStr = item.Name;
                }
                else
                {
                    returnStr = returnStr + "," + item.Name;
                }
                if (item.Nodes.Count > 0)
                {
                    returnStr = returnStr + "," + GetCurrentOrganIdChileStr(item);
                }
            }
            return returnStr;
        }
        #endregion

        #region 填充机构除了root节点以外,返回机构列表组成部分字符串
        /// <summary>
        /// Rebuilds the organ tree for the current user and refills OrganUserList with the organs
        /// placed in it, then optionally adds and selects a "全部" node. User type "2" picks the
        /// builder by level; every other type gets only the user's own organ.
        /// </summary>
        private void InitOrganData()
        {
            OrganUserList.Clear();
            if (ProxyApp.CurrentUserInfo.Yh_lx == "2")//活动机构用户
            {
                switch (ProxyApp.CurrentUserInfo.Yh_jb)
                {
                    // Level "2" shows only the user's organ, "1" shows the user's organ with all
                    // its descendants, and "0" shows the subtrees rooted at entries whose Jg_id is
                    // "000000". Any other level shows the matching organ nodes without children.
                    case "2":
                        InitcomboBoxTreeF_POrganPathUser(ProxyApp.CurrentUserInfo.Jg_id);
                        break;
                    case "1":
                        InitcomboBoxTreeF_POrganPath(OrganList, ProxyApp.CurrentUserInfo.Jg_id);
                        break;
                    case "0":
                        InitcomboBoxTreeF_POrganPath(OrganList);
                        break;
                    default:
                        InitcomboBoxTreeF_POrganPath(ProxyApp.CurrentUserInfo.Jg_id);
                        break;
                }
            }
            else
            {
                InitcomboBoxTreeF_POrganPathUser(ProxyApp.CurrentUserInfo.Jg_id);
            }

            // The "全部" node is inserted first with name "-1", which GetCurrentOrganIdStr passes on
            // as the filter. It is added for type "2" level "0" users, and for type "2" users
            // whose organ matches the organiser of the first requested play.
            if (ProxyApp.CurrentUserInfo.Yh_lx == "2" && ProxyApp.CurrentUserInfo.Yh_jb == "0")
            {
                TreeNode item = cbTreeF_SaleOrganId.Nodes.Insert(0, "-1", "全部");
                cbTreeF_SaleOrganId.SelectedNode = item;
            }
            else
            {
                if (prjPlayListRequest.Count > 0 && ProxyApp.CurrentUserInfo.Yh_lx == "2")
                {
                    // Jg_id is parsed as an Int32 here, so a non-numeric organ ID throws.
                    if (prjPlayListRequest[0].F_OrganizerExId == Convert.ToInt32(ProxyApp.CurrentUserInfo.Jg_id))
                    {
                        TreeNode item = cbTreeF_SaleOrganId.Nodes.Insert(0, "-1", "全部");
                        cbTreeF_SaleOrganId.SelectedNode = item;
                    }
                }
            }

        }
        private void InitcomboBoxTreeF_POrganPathUser(string mF_Id)
        {
            // Looks up the current user's organ directly rather than the argument; the organ must
            // exist in OrganList, since a missing match leaves result null before it is
            // dereferenced.
            Xt_jg result = OrganList.Find(r => r.Jg_id == ProxyApp.CurrentUserInfo.Jg_id);
            OrganUserList.Add(result);
            cbTreeF_SaleOrganId.Nodes.Clear();
            TreeNode pnode = cbTreeF_SaleOrganId.Nodes.Add(result.Jg_id.ToString(), result.Jg_mc);
            cbTreeF_SaleOrganId.SelectedNode = pnode;
        }
        private void InitcomboBoxTreeF_POrganPath(string mF_Id)
        {
            // The tree gets one flat node per organ whose Jg_id equals mF_Id; at least one must
            // match, because Nodes[0] is selected afterwards.
            List<Xt_jg> result = OrganList.FindAll(r => r.Jg_id == mF_Id);
            OrganUserList.AddRange(result);
            cbTreeF_SaleOrganId.Nodes.Clear();
            TreeNode pnode;
            for (int i = 0; i < result.Count; i++)
            {
                pnode = cbTreeF_SaleOrganId.Nodes.Add(result[i].Jg_id.ToString(), result[i].Jg_mc);
            }
            cbTreeF_SaleOrganId.SelectedNode = cbTreeF_SaleOrganId.Nodes[0];
        }

        private void InitcomboBoxTreeF_POrganPath(List<Xt_jg> mList)
        {
            // The roots are the entries whose Jg_id is "000000", each expanded with all its
            // descendants from mList.
            List<Xt_jg> result = mList.FindAll(r => r.Jg_id == "000000");
            OrganUserList.AddRange(result);
            cbTreeF_SaleOrganId.Nodes.Clear();
            TreeNode pnode;
            for (int i = 0; i < result.Count; i++)
            {
                pnode = cbTreeF_SaleOrganId.Nodes.Add(result[i].Jg_id.ToString(), result[i].Jg_mc);
                InitcomboBoxTreeF_POrganPathChildNode(result[i].Jg_id, mList, pnode);
            }
            cbTreeF_SaleOrganId.SelectedNode = cbTreeF_SaleOrganId.Nodes[0];
        }

        private void InitcomboBoxTreeF_POrganPath(List<Xt_jg> mList, string mF_Id)
        {
            // Same as the overload above, but the tree is rooted at the organ with ID mF_Id, so
            // only that organ's subtree is shown.
            List<Xt_jg> result = mList.FindAll(r => r.Jg_id == mF_Id);
            OrganUserList.AddRange(result);
            cbTreeF_SaleOrganId.Nodes.Clear();
            TreeNode pnode;
            for (int i = 0; i < result.Count; i++)
            {
                pnode = cbTreeF_SaleOrganId.Nodes.Add(result[i].Jg_id.ToString(), result[i].Jg_mc);
                InitcomboBoxTreeF_POrganPathChildNode(result[i].Jg_id, mList, pnode);
            }
            cbTreeF_SaleOrganId.SelectedNode = cbTreeF_SaleOrganId.Nodes[0];
        }

        /// <summary>
        /// Adds the children of mF_Id by Sj_jg, recursively. The parent links must form a tree,
        /// because a cycle would recurse without end.
        /// </summary>
        private void InitcomboBoxTreeF_POrganPathChildNode(string mF_Id, List<Xt_jg> mList, TreeNode pNode)
        {
            // Every child found is also added to OrganUserList, so after the recursion that list
            // holds every organ shown in the tree.
            List<Xt_jg> result = mList.FindAll(r => r.Sj_jg == mF_Id);
            OrganUserList.AddRange(result);
            for (int i = 0; i < result.Count; i++)
            {
                TreeNode item = pNode.Nodes.Add(result[i].Jg_id.ToString(), result[i].Jg_mc);
                InitcomboBoxTreeF_POrganPathChildNode(result[i].Jg_id, mList, item);
            }
        }
        #endregion

        #region 填充用户数据
        /// <summary>
        /// Fills the book, print and sale user combos for the organ node mNode. For type "2" users
        /// the list starts with "全部" (empty Yh_id, read by InitData as no user filter). It then
        /// lists the organ's users sorted by Yh_mc, or all users when the node name is empty. Level
        /// "2" users are also listed right after "全部". Other user types can only choose themselves.
        /// </summary>
        private void InitComBoxUserData(TreeNode mNode)
        {
            List<Xt_yhxx> tempList = new List<Xt_yhxx>();
            if (ProxyApp.CurrentUserInfo.Yh_lx == "2")//活动机构用户
            {
                Xt_yhxx item = new Xt_yhxx();
                item.Yh_mc = "全部";
                item.Yh_id = "";
                tempList.Add(item);
                string organId = mNode.Name;
                if (organId != "")
                {
                    switch (ProxyApp.CurrentUserInfo.Yh_jb)
                    {
                        case "2":
                            tempList.Add(ProxyApp.CurrentUserInfo);
                            tempList.AddRange(userList.FindAll(m => m.Jg_id == organId).OrderBy(m => m.Yh_mc).ToList());
                            break;
                        case "1":
                            tempList.AddRange(userList.FindAll(m => m.Jg_id == organId).OrderBy(m => m.Yh_mc).ToList());
                            break;
                        case "0":
                            tempList.AddRange(userList.FindAll(m => m.Jg_id == organId).OrderBy(m => m.Yh_mc).ToList());
                            break;
                        default:
                            tempList.AddRange(userList.FindAll(m => m.Jg_id == organId).OrderBy(m => m.Yh_mc).ToList());
                            break;
                    }
                }
                else
                {
                    tempList.AddRange(userList.OrderBy(m => m.Yh_mc).ToList());
                }
            }
            else
            {
                tempList.Add(ProxyApp.CurrentUserInfo);
            }
            cbF_BookUser.DisplayMember = "Yh_mc";
            cbF_BookUser.ValueMember = "Yh_id";
            cbF_BookUser.DataSource = tempList;

            // Each combo gets its own copy of the list because combos bound to the same list
            // instance share one position in WinForms, and choosing a user in one would change the
            // others.
            List<Xt_yhxx> printUserList = new List<Xt_yhxx>();
            printUserList.AddRange(tempList);
            cbF_PrintUser.DisplayMember = "Yh_mc";
            cbF_PrintUser.ValueMember = "Yh_id";
            cbF_PrintUser.DataSource = printUserList;

            List<Xt_yhxx> saleUserList = new List<Xt_yhxx>();
            saleUserList.AddRange(tempList);
            cbF_SaleUser.DisplayMember = "Yh_mc";
            cbF_SaleUser.ValueMember = "Yh_id";
            cbF_SaleUser.DataSource = saleUserList;
        }
        #endregion
    }
}
