using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using celerity.client.mvcframework;
using celerity.client.mvcframework.Windows;
using PrjPlay.Model;
using AlvaTor.Client.OrderManage.PrintTicket;
using AlvaTor.Client.PrjPlay;
using AlvaTor.T3Client.Proxy;
namespace AlvaTor.T3Client.OrderManage
{
    public partial class frmT3SaleTicketPrint : celerity.client.mvcframework.Windows.Controls.Form
    {
        private bool SavePayStatus(byte F_StateId, byte F_PaymentId,decimal F_TotalSaleMoney, DateTime payTime)
        {
            bool boFlag = false;
            try
            {
                FwApplication.SetWaitDialogCaption( celerity.client.mvcframework.Windows.WaitMode.Loading);
                FwApplication.SetStatusBar(0, "正在提交支付结果，请稍后……");
                DateTime dt1 = DateTime.Now;
                if(F_StateId == 1 && isETicket)
                {
                    F_StateId = 2;
                }
                order.F_PaymentId = F_PaymentId;
                bool isSave = false;
                string UserCode = FwApplication.AppInstance.SessionContext.UserInfo.F_UserName;
                string msg = "";
                if (F_StateId == 1 || F_StateId == 2)
                {
                    order = ProxyOrder.PayBookOrderBeforePay(order, F_StateId, UserCode, payTime, ref isSave, ref msg);
                    boPrint = true;
                    isSuccess = true;
                    if (isWebMemberPolicyLic)
                    {
                        order.F_Id = webOrderId;
                        ProxyOrder.PayBookWebOrderBeforePay(order, webOrderId, webOrderNo, F_StateId, UserCode, payTime, ref msg);
                    }
                    
                }
                else
                {
                    isSave = ProxyOrder.CancelBookOrderBeforePay(order.F_OrderNo, order.F_OrderNo, UserCode, ref msg);
                    boPrint = true;
                    if (isWebMemberPolicyLic)
                    {
                        ProxyOrder.CancelNoteWebOrderBeforePay(webOrderId,"",UserCode,ref msg);
                    }
                }
                FwApplication.CloseWaitDialog();
                DateTime dt2 = DateTime.Now;
                TimeSpan ts = dt2 - dt1;
                FwApplication.SetStatusBar(0, "耗时：" + (ts.TotalMilliseconds / 1000).ToString() + "秒");
                if (isSave)
                {
                    boFlag = true;
                    if(F_StateId == 2 || F_StateId == 1)
                    {
                        if (isBook)
                        {
                            FwApplication.ShowMessage("order0025", MessageBoxButtons.OK);
                        }
                        else
                        {
                            if (!isETicket)
                            {
                                PrintTicket();
                            }
                        }
                    }
                }
                else
                {
                    if (F_StateId == 2 || F_StateId == 1)
                    {
                        this.progressBar1.Visible = false;
                        this.lblPrintState.Visible = false;
                        FwApplication.CloseWaitDialog();
                        boFlag = false;
                    }
                }
            }
            catch(Exception err)
            {
                FwApplication.ShowCustError(err.Message);
                this.lblPrintMsg.Text = "提交打印订单失败，" + err.Message;
                this.lblPrintMsg.Visible = true;
                this.progressBar1.Visible = false;
                this.lblPrintState.Visible = false;
                FwApplication.CloseWaitDialog();
                boFlag = false;
            }
            return boFlag;
        }
        private bool PrintTicket()
        {
            bool bFlag = false;
            this.btnClose.Enabled = false;
            this.BtnSave.Enabled = false;
            this.btnSalePayOnLine.Enabled = false;
            this.lblPrintState.Visible = true;
            boPrint = true;
            this.Cursor = Cursors.WaitCursor;
            this.timer1.Enabled = false;

            var seatOrderBy = mSeatList.OrderBy(c => c.F_Y).ThenBy(c => c.F_X).ThenBy(c => c.F_Id);
            mSeatList = seatOrderBy.ToList();
            PrjPlay.Model.Tb_PrjPlaySalePolicy mSalePolicyModel = new PrjPlay.Model.Tb_PrjPlaySalePolicy(mSalePolicyList.Find(m => m.F_CodeId == order.F_SalePolicyId));
            mSalePolicyModel.F_FaceMark = this.txtF_FaceMark.Text.Trim();
            Venue.Model.Tb_Venue VenueModel = ProxyVenue.Tb_VenueList.Find(m => m.F_Id == prjPlayMode.F_VenueId);
            int i = 1;
            foreach (var mSeat in mSeatList)
            {
                Order.Model.Tb_OrderItem oitem = oitemList.Find(m => m.F_PrjPlaySeatId == mSeat.F_Id);
                if (mSalePolicyModel.F_PrintRFIDTypeId == 1 || mSalePolicyModel.F_PrintRFIDTypeId == 2)
                {
                    //写入rfid
                    WriteRFIDInfo(Ticket.Utils.StringUtil.GetBase62(Convert.ToInt64(oitem.F_BarCode.Trim())));
                    if (isRfidErr)
                    {
                        break;
                    }
                }
                oitem.OrderPrintNo = i;
                PrjPlay.Model.Tb_PrjPlayFace mTb_PrjPlayFaceModel = mTb_PrjPlayFaceList.Find(m => m.F_Id == oitem.F_PrjPlayFaceId);
                if(mTb_PrjPlayFaceModel.F_Type == 1 || mTb_PrjPlayFaceModel.F_Type == 2)
                {
                    if (Print(mSeat, order, oitem, mSalePolicyModel, VenueModel, mTb_PrjPlayFaceModel))
                    {
                        progressBar1.Value += 1;
                        this.lblPrintState.Text = progressBar1.Value.ToString() + "/" + progressBar1.Maximum.ToString();
                        System.Windows.Forms.Application.DoEvents();
                        //销售座位，这里在子线程里执行
                        Asyncdelegate asyncDelegate = new Asyncdelegate(SubmitPrint);
                        IAsyncResult result = asyncDelegate.BeginInvoke(mSeat.F_Id, AsyncCallBack, asyncDelegate);
                    }
                }
                else
                {
                    progressBar1.Value += oitem.F_Count;
                    this.lblPrintState.Text = progressBar1.Value.ToString() + "/" + progressBar1.Maximum.ToString();
                    System.Windows.Forms.Application.DoEvents();
                }
                if (mSalePolicyModel.F_PrintRFIDTypeId == 3)
                {
                    //写入rfid
                    WriteRFIDInfo(Ticket.Utils.StringUtil.GetBase62(Convert.ToInt64(oitem.F_BarCode.Trim())));
                    if (isRfidErr)
                    {
                        break;
                    }
                }
                i++;
            }
            this.Cursor = Cursors.Default;
            if (this.ckPrintOrder.Checked)
            {
                if (FwApplication.OrderExpressDocument == null)
                {
                    FwApplication.ShowMessage("order0040", MessageBoxButtons.OK);
                }
                else
                {
                    PrintOrderExpress(order, mSalePolicyModel, VenueModel);
                }
                FwApplication.ShowMessage("order0003", MessageBoxButtons.OK);
            }
            else
            {
                if (FwApplication.ClientPrinerts.PrinterDSatate)
                {
                    DialogResult rtn = FwApplication.ShowMessage("order0039", MessageBoxButtons.YesNoCancel);
                    if (rtn == DialogResult.Yes)
                    {
                        if (FwApplication.OrderExpressDocument == null)
                        {
                            FwApplication.ShowMessage("order0040", MessageBoxButtons.OK);
                        }
                        else
                        {
                            PrintOrderExpress(order, mSalePolicyModel, VenueModel);
                        }
                    }
                }
                else
                {
                    FwApplication.ShowMessage("order0003", MessageBoxButtons.OK);
                }
            }
            if (FwApplication.IsCashBox)
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                Ticket.Model.Tb_SysOrgan organ = FwApplication.Tb_SysOrganList.Find(m => m.F_Id == this.order.F_SaleOrganId);
                dic.Add("#prjpaly#", prjPlayMode.F_PrjName);
                dic.Add("#saleorganid#", organ.F_Name);
                dic.Add("#saletime#", order.F_SaleDate.ToString("yyyy-MM-dd HH:mm:ss"));
                dic.Add("#orderno#", order.F_OrderNo);
                dic.Add("#orderitemcount#", order.F_TotalCount.ToString());
                dic.Add("#totalmoney#", order.F_TotalMoney.ToString());
                dic.Add("#amountmoney#", order.F_AmountMoney.ToString());
                printNoEngine.Print(dic);
            }
            this.lblPrintMsg.Text = "出票成功!";
            this.lblPrintMsg.Visible = true;
            this.txtF_Source.Text = "";
            bFlag = true;
            return bFlag;
        }


        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
