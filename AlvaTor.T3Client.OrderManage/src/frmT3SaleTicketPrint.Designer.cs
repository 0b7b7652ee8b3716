using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using celerity.client.mvcframework.Windows;
using PrjPlay.Model;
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
                    order = ProxyOrder.PayBookOrderBeforePay(order, F_StateId, UserCode, payTime, out isSave, out msg);
                    boPrint = true;
                    isSuccess = true;
                    if (isWebMemberPolicyLic)
                    {
                        order.F_Id = webOrderId;
                        ProxyOrder.PayBookWebOrderBeforePay(order, webOrderId, webOrderNo, F_StateId, UserCode, payTime, out msg);
                    }
                    
                }
                else
                {
                    isSave = ProxyOrder.CancelBookOrderBeforePay(order.F_OrderNo, order.F_OrderNo, UserCode, out msg);
                    boPrint = true;
                    if (isWebMemberPolicyLic)
                    {
                        ProxyOrder.CancelNoteWebOrderBeforePay(webOrderId,"",UserCode,out msg);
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
            if (isRfidErr)
            {
                return bFlag;
            }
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
                printNoEngine.Print(dic, order.F_OrderNo);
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelSeat = new celerity.client.mvcframework.Windows.Controls.PanelControl(this.components);
            this.btnSeat = new System.Windows.Forms.Label();
            this.label1 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.lblF_OrderNo = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label3 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.lblF_PrjPlayId = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label2 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.lblF_SaleDate = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label4 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.lblF_TotalCount = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label5 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.lblF_TotalMoney = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.lblF_IsRealNameOrder = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.lblBook1 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.txtBookDays = new celerity.client.mvcframework.Windows.Controls.NumericBox(this.components);
            this.lblBook2 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.lblF_BookEndDate = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.lblBook3 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.panelCustomer = new celerity.client.mvcframework.Windows.Controls.PanelControl(this.components);
            this.btnCustomer = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label21 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.txtF_Mobile = new System.Windows.Forms.TextBox();
            this.label22 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.txtF_Number = new System.Windows.Forms.TextBox();
            this.label23 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.txtF_UserName = new System.Windows.Forms.TextBox();
            this.cbF_UserName = new System.Windows.Forms.ComboBox();
            this.label24 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.txtF_CName = new System.Windows.Forms.TextBox();
            this.label14 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.cbF_ClinetLevelId = new System.Windows.Forms.ComboBox();
            this.btnSearch = new celerity.client.mvcframework.Windows.Controls.Button(this.components);
            this.btnClean = new celerity.client.mvcframework.Windows.Controls.Button(this.components);
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label25 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.txtF_CName2 = new System.Windows.Forms.TextBox();
            this.lblF_EditStateId2 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.cbF_Sex = new System.Windows.Forms.ComboBox();
            this.label26 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.txtF_Mobile2 = new System.Windows.Forms.TextBox();
            this.label30 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.txtF_CardNumber = new System.Windows.Forms.TextBox();
            this.label27 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.txtF_Email2 = new System.Windows.Forms.TextBox();
            this.label28 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.txtF_PostCode2 = new System.Windows.Forms.TextBox();
            this.label29 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.txtF_Address2 = new System.Windows.Forms.TextBox();
            this.lblAcceptNo = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.txtAcceptNo = new System.Windows.Forms.TextBox();
            this.panelSale = new celerity.client.mvcframework.Windows.Controls.PanelControl(this.components);
            this.btnSale = new System.Windows.Forms.Label();
            this.label16 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.cbF_SalePolicyId = new System.Windows.Forms.ComboBox();
            this.label17 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.txtF_Discount = new celerity.client.mvcframework.Windows.Controls.NumericBox(this.components);
            this.label13 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.cbF_PaymentId = new System.Windows.Forms.ComboBox();
            this.label6 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.cbF_ExpressId = new System.Windows.Forms.ComboBox();
            this.label10 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.txtF_ExpressMoney = new celerity.client.mvcframework.Windows.Controls.NumericBox(this.components);
            this.label18 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.lblAmount = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label11 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.txtPaid = new celerity.client.mvcframework.Windows.Controls.NumericBox(this.components);
            this.label12 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.lblPaidChange = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label19 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.panelPrint = new celerity.client.mvcframework.Windows.Controls.PanelControl(this.components);
            this.btnPrint = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ckF_PrintMarkId0 = new System.Windows.Forms.CheckBox();
            this.rdF_PrintMarkId1 = new System.Windows.Forms.RadioButton();
            this.rdF_PrintMarkId2 = new System.Windows.Forms.RadioButton();
            this.gbF_FaceMark = new System.Windows.Forms.GroupBox();
            this.txtF_FaceMark = new System.Windows.Forms.TextBox();
            this.label7 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.cbF_InvoiceContentId2 = new System.Windows.Forms.ComboBox();
            this.label8 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.txtF_InvoiceTitle2 = new System.Windows.Forms.TextBox();
            this.label9 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.txtF_taxpayerno = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.txtF_Source = new System.Windows.Forms.TextBox();
            this.btnSource = new celerity.client.mvcframework.Windows.Controls.Button(this.components);
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txtF_FreeDomInput = new System.Windows.Forms.TextBox();
            this.ckPrintOrder = new celerity.client.mvcframework.Windows.Controls.CheckBox(this.components);
            this.lblLastTime = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.progressBarlblLastTime = new System.Windows.Forms.ProgressBar();
            this.btnReFlash = new celerity.client.mvcframework.Windows.Controls.Button(this.components);
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lblPrintState = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.lblPrintMsg = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.BtnSave = new celerity.client.mvcframework.Windows.Controls.Button(this.components);
            this.btnSalePayOnLine = new celerity.client.mvcframework.Windows.Controls.Button(this.components);
            this.btnClose = new celerity.client.mvcframework.Windows.Controls.Button(this.components);
            this.F_PrjPlaySeatPicAreaId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_Ex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_RowName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_Seat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_PriceId = new System.Windows.Forms.DataGridViewImageColumn();
            this.F_Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_IsAddSeat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timerReadCard = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelSeat
            // 
            this.panelSeat.Location = new System.Drawing.Point(8, 8);
            this.panelSeat.Name = "panelSeat";
            this.panelSeat.Size = new System.Drawing.Size(430, 600);
            this.panelSeat.Controls.Add(this.btnSeat);
            this.panelSeat.Controls.Add(this.label1);
            this.panelSeat.Controls.Add(this.lblF_OrderNo);
            this.panelSeat.Controls.Add(this.label3);
            this.panelSeat.Controls.Add(this.lblF_PrjPlayId);
            this.panelSeat.Controls.Add(this.label2);
            this.panelSeat.Controls.Add(this.lblF_SaleDate);
            this.panelSeat.Controls.Add(this.label4);
            this.panelSeat.Controls.Add(this.lblF_TotalCount);
            this.panelSeat.Controls.Add(this.label5);
            this.panelSeat.Controls.Add(this.lblF_TotalMoney);
            this.panelSeat.Controls.Add(this.dataGridView1);
            this.panelSeat.Controls.Add(this.lblF_IsRealNameOrder);
            this.panelSeat.Controls.Add(this.lblBook1);
            this.panelSeat.Controls.Add(this.txtBookDays);
            this.panelSeat.Controls.Add(this.lblBook2);
            this.panelSeat.Controls.Add(this.lblF_BookEndDate);
            this.panelSeat.Controls.Add(this.lblBook3);
            // 
            // btnSeat
            // 
            this.btnSeat.Location = new System.Drawing.Point(2, 2);
            this.btnSeat.Name = "btnSeat";
            this.btnSeat.Size = new System.Drawing.Size(426, 24);
            this.btnSeat.Text = "已选座位";
            this.btnSeat.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnSeat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 20);
            this.label1.Text = "订单号：";
            // 
            // lblF_OrderNo
            // 
            this.lblF_OrderNo.Location = new System.Drawing.Point(80, 32);
            this.lblF_OrderNo.Name = "lblF_OrderNo";
            this.lblF_OrderNo.Size = new System.Drawing.Size(340, 20);
            this.lblF_OrderNo.Text = "";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 20);
            this.label3.Text = "演出：";
            // 
            // lblF_PrjPlayId
            // 
            this.lblF_PrjPlayId.Location = new System.Drawing.Point(80, 56);
            this.lblF_PrjPlayId.Name = "lblF_PrjPlayId";
            this.lblF_PrjPlayId.Size = new System.Drawing.Size(340, 20);
            this.lblF_PrjPlayId.Text = "";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 80);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 20);
            this.label2.Text = "销售日期：";
            // 
            // lblF_SaleDate
            // 
            this.lblF_SaleDate.Location = new System.Drawing.Point(80, 80);
            this.lblF_SaleDate.Name = "lblF_SaleDate";
            this.lblF_SaleDate.Size = new System.Drawing.Size(120, 20);
            this.lblF_SaleDate.Text = "";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(210, 80);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 20);
            this.label4.Text = "张数：";
            // 
            // lblF_TotalCount
            // 
            this.lblF_TotalCount.Location = new System.Drawing.Point(260, 80);
            this.lblF_TotalCount.Name = "lblF_TotalCount";
            this.lblF_TotalCount.Size = new System.Drawing.Size(40, 20);
            this.lblF_TotalCount.Text = "0";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(300, 80);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 20);
            this.label5.Text = "票面总额：";
            // 
            // lblF_TotalMoney
            // 
            this.lblF_TotalMoney.Location = new System.Drawing.Point(360, 80);
            this.lblF_TotalMoney.Name = "lblF_TotalMoney";
            this.lblF_TotalMoney.Size = new System.Drawing.Size(60, 20);
            this.lblF_TotalMoney.Text = "0";
            // 
            // dataGridView1
            // 
            this.dataGridView1.Location = new System.Drawing.Point(6, 106);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(418, 400);
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.F_PrjPlaySeatPicAreaId, this.F_Ex, this.F_RowName, this.F_Seat, this.F_PriceId, this.F_Price, this.F_IsAddSeat, this.F_Id });
            this.dataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            // 
            // lblF_IsRealNameOrder
            // 
            this.lblF_IsRealNameOrder.Location = new System.Drawing.Point(8, 512);
            this.lblF_IsRealNameOrder.Name = "lblF_IsRealNameOrder";
            this.lblF_IsRealNameOrder.Size = new System.Drawing.Size(416, 20);
            this.lblF_IsRealNameOrder.Text = "实名订单：请填写取票人手机号";
            this.lblF_IsRealNameOrder.ForeColor = System.Drawing.Color.Red;
            this.lblF_IsRealNameOrder.Visible = false;
            // 
            // lblBook1
            // 
            this.lblBook1.Location = new System.Drawing.Point(8, 540);
            this.lblBook1.Name = "lblBook1";
            this.lblBook1.Size = new System.Drawing.Size(70, 20);
            this.lblBook1.Text = "预定天数：";
            // 
            // txtBookDays
            // 
            this.txtBookDays.Location = new System.Drawing.Point(80, 538);
            this.txtBookDays.Name = "txtBookDays";
            this.txtBookDays.Size = new System.Drawing.Size(50, 21);
            this.txtBookDays.Text = "0";
            // 
            // lblBook2
            // 
            this.lblBook2.Location = new System.Drawing.Point(135, 540);
            this.lblBook2.Name = "lblBook2";
            this.lblBook2.Size = new System.Drawing.Size(90, 20);
            this.lblBook2.Text = "预定截止：";
            // 
            // lblF_BookEndDate
            // 
            this.lblF_BookEndDate.Location = new System.Drawing.Point(225, 540);
            this.lblF_BookEndDate.Name = "lblF_BookEndDate";
            this.lblF_BookEndDate.Size = new System.Drawing.Size(150, 20);
            this.lblF_BookEndDate.Text = "";
            // 
            // lblBook3
            // 
            this.lblBook3.Location = new System.Drawing.Point(8, 566);
            this.lblBook3.Name = "lblBook3";
            this.lblBook3.Size = new System.Drawing.Size(416, 20);
            this.lblBook3.Text = "预定订单在截止时间前未付款将自动取消";
            // 
            // panelCustomer
            // 
            this.panelCustomer.Location = new System.Drawing.Point(446, 8);
            this.panelCustomer.Name = "panelCustomer";
            this.panelCustomer.Size = new System.Drawing.Size(560, 212);
            this.panelCustomer.Controls.Add(this.btnCustomer);
            this.panelCustomer.Controls.Add(this.groupBox1);
            this.panelCustomer.Controls.Add(this.groupBox3);
            // 
            // btnCustomer
            // 
            this.btnCustomer.Location = new System.Drawing.Point(2, 2);
            this.btnCustomer.Name = "btnCustomer";
            this.btnCustomer.Size = new System.Drawing.Size(556, 22);
            this.btnCustomer.Text = "客户信息";
            this.btnCustomer.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnCustomer.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCustomer.Click += new System.EventHandler(this.btnCustomer_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(4, 26);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(250, 182);
            this.groupBox1.Text = "会员查询";
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.txtF_Mobile);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.txtF_Number);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.txtF_UserName);
            this.groupBox1.Controls.Add(this.cbF_UserName);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.txtF_CName);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.cbF_ClinetLevelId);
            this.groupBox1.Controls.Add(this.btnSearch);
            this.groupBox1.Controls.Add(this.btnClean);
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(6, 20);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(70, 20);
            this.label21.Text = "手机号：";
            // 
            // txtF_Mobile
            // 
            this.txtF_Mobile.Location = new System.Drawing.Point(78, 18);
            this.txtF_Mobile.Name = "txtF_Mobile";
            this.txtF_Mobile.Size = new System.Drawing.Size(160, 21);
            this.txtF_Mobile.Text = "";
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(6, 46);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(70, 20);
            this.label22.Text = "会员卡号：";
            // 
            // txtF_Number
            // 
            this.txtF_Number.Location = new System.Drawing.Point(78, 44);
            this.txtF_Number.Name = "txtF_Number";
            this.txtF_Number.Size = new System.Drawing.Size(160, 21);
            this.txtF_Number.Text = "";
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(6, 72);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(70, 20);
            this.label23.Text = "会员名：";
            // 
            // txtF_UserName
            // 
            this.txtF_UserName.Location = new System.Drawing.Point(78, 70);
            this.txtF_UserName.Name = "txtF_UserName";
            this.txtF_UserName.Size = new System.Drawing.Size(160, 21);
            this.txtF_UserName.Text = "";
            this.txtF_UserName.ReadOnly = true;
            // 
            // cbF_UserName
            // 
            this.cbF_UserName.Location = new System.Drawing.Point(78, 70);
            this.cbF_UserName.Name = "cbF_UserName";
            this.cbF_UserName.Size = new System.Drawing.Size(160, 21);
            this.cbF_UserName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbF_UserName.Visible = false;
            this.cbF_UserName.SelectedIndexChanged += new System.EventHandler(this.cbF_UserName_SelectedIndexChanged);
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(6, 98);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(70, 20);
            this.label24.Text = "姓名：";
            // 
            // txtF_CName
            // 
            this.txtF_CName.Location = new System.Drawing.Point(78, 96);
            this.txtF_CName.Name = "txtF_CName";
            this.txtF_CName.Size = new System.Drawing.Size(160, 21);
            this.txtF_CName.Text = "";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(6, 124);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(70, 20);
            this.label14.Text = "会员等级：";
            // 
            // cbF_ClinetLevelId
            // 
            this.cbF_ClinetLevelId.Location = new System.Drawing.Point(78, 122);
            this.cbF_ClinetLevelId.Name = "cbF_ClinetLevelId";
            this.cbF_ClinetLevelId.Size = new System.Drawing.Size(160, 21);
            this.cbF_ClinetLevelId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(78, 150);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 25);
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnClean
            // 
            this.btnClean.Location = new System.Drawing.Point(163, 150);
            this.btnClean.Name = "btnClean";
            this.btnClean.Size = new System.Drawing.Size(75, 25);
            this.btnClean.Text = "清除";
            this.btnClean.Click += new System.EventHandler(this.btnClean_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point(258, 26);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(298, 182);
            this.groupBox3.Text = "取票人";
            this.groupBox3.Controls.Add(this.label25);
            this.groupBox3.Controls.Add(this.txtF_CName2);
            this.groupBox3.Controls.Add(this.lblF_EditStateId2);
            this.groupBox3.Controls.Add(this.cbF_Sex);
            this.groupBox3.Controls.Add(this.label26);
            this.groupBox3.Controls.Add(this.txtF_Mobile2);
            this.groupBox3.Controls.Add(this.label30);
            this.groupBox3.Controls.Add(this.txtF_CardNumber);
            this.groupBox3.Controls.Add(this.label27);
            this.groupBox3.Controls.Add(this.txtF_Email2);
            this.groupBox3.Controls.Add(this.label28);
            this.groupBox3.Controls.Add(this.txtF_PostCode2);
            this.groupBox3.Controls.Add(this.label29);
            this.groupBox3.Controls.Add(this.txtF_Address2);
            this.groupBox3.Controls.Add(this.lblAcceptNo);
            this.groupBox3.Controls.Add(this.txtAcceptNo);
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(6, 20);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(60, 20);
            this.label25.Text = "姓名：";
            // 
            // txtF_CName2
            // 
            this.txtF_CName2.Location = new System.Drawing.Point(68, 18);
            this.txtF_CName2.Name = "txtF_CName2";
            this.txtF_CName2.Size = new System.Drawing.Size(90, 21);
            this.txtF_CName2.Text = "";
            // 
            // lblF_EditStateId2
            // 
            this.lblF_EditStateId2.Location = new System.Drawing.Point(164, 20);
            this.lblF_EditStateId2.Name = "lblF_EditStateId2";
            this.lblF_EditStateId2.Size = new System.Drawing.Size(40, 20);
            this.lblF_EditStateId2.Text = "性别：";
            // 
            // cbF_Sex
            // 
            this.cbF_Sex.Location = new System.Drawing.Point(206, 18);
            this.cbF_Sex.Name = "cbF_Sex";
            this.cbF_Sex.Size = new System.Drawing.Size(84, 21);
            this.cbF_Sex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(6, 46);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(60, 20);
            this.label26.Text = "手机：";
            // 
            // txtF_Mobile2
            // 
            this.txtF_Mobile2.Location = new System.Drawing.Point(68, 44);
            this.txtF_Mobile2.Name = "txtF_Mobile2";
            this.txtF_Mobile2.Size = new System.Drawing.Size(222, 21);
            this.txtF_Mobile2.Text = "";
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(6, 72);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(60, 20);
            this.label30.Text = "身份证：";
            // 
            // txtF_CardNumber
            // 
            this.txtF_CardNumber.Location = new System.Drawing.Point(68, 70);
            this.txtF_CardNumber.Name = "txtF_CardNumber";
            this.txtF_CardNumber.Size = new System.Drawing.Size(222, 21);
            this.txtF_CardNumber.Text = "";
            this.txtF_CardNumber.Enter += new System.EventHandler(this.txtF_CardNumber_Enter);
            this.txtF_CardNumber.Leave += new System.EventHandler(this.txtF_CardNumber_Leave);
            this.txtF_CardNumber.DoubleClick += new System.EventHandler(this.txtF_CardNumber_DoubleClick);
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(6, 98);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(60, 20);
            this.label27.Text = "邮箱：";
            // 
            // txtF_Email2
            // 
            this.txtF_Email2.Location = new System.Drawing.Point(68, 96);
            this.txtF_Email2.Name = "txtF_Email2";
            this.txtF_Email2.Size = new System.Drawing.Size(130, 21);
            this.txtF_Email2.Text = "";
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(200, 98);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(40, 20);
            this.label28.Text = "邮编：";
            // 
            // txtF_PostCode2
            // 
            this.txtF_PostCode2.Location = new System.Drawing.Point(240, 96);
            this.txtF_PostCode2.Name = "txtF_PostCode2";
            this.txtF_PostCode2.Size = new System.Drawing.Size(50, 21);
            this.txtF_PostCode2.Text = "";
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(6, 124);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(60, 20);
            this.label29.Text = "地址：";
            // 
            // txtF_Address2
            // 
            this.txtF_Address2.Location = new System.Drawing.Point(68, 122);
            this.txtF_Address2.Name = "txtF_Address2";
            this.txtF_Address2.Size = new System.Drawing.Size(222, 21);
            this.txtF_Address2.Text = "";
            // 
            // lblAcceptNo
            // 
            this.lblAcceptNo.Location = new System.Drawing.Point(6, 150);
            this.lblAcceptNo.Name = "lblAcceptNo";
            this.lblAcceptNo.Size = new System.Drawing.Size(60, 20);
            this.lblAcceptNo.Text = "取票号：";
            this.lblAcceptNo.Visible = false;
            // 
            // txtAcceptNo
            // 
            this.txtAcceptNo.Location = new System.Drawing.Point(68, 148);
            this.txtAcceptNo.Name = "txtAcceptNo";
            this.txtAcceptNo.Size = new System.Drawing.Size(222, 21);
            this.txtAcceptNo.Text = "";
            this.txtAcceptNo.Visible = false;
            // 
            // panelSale
            // 
            this.panelSale.Location = new System.Drawing.Point(446, 224);
            this.panelSale.Name = "panelSale";
            this.panelSale.Size = new System.Drawing.Size(560, 110);
            this.panelSale.Controls.Add(this.btnSale);
            this.panelSale.Controls.Add(this.label16);
            this.panelSale.Controls.Add(this.cbF_SalePolicyId);
            this.panelSale.Controls.Add(this.label17);
            this.panelSale.Controls.Add(this.txtF_Discount);
            this.panelSale.Controls.Add(this.label13);
            this.panelSale.Controls.Add(this.cbF_PaymentId);
            this.panelSale.Controls.Add(this.label6);
            this.panelSale.Controls.Add(this.cbF_ExpressId);
            this.panelSale.Controls.Add(this.label10);
            this.panelSale.Controls.Add(this.txtF_ExpressMoney);
            this.panelSale.Controls.Add(this.label18);
            this.panelSale.Controls.Add(this.lblAmount);
            this.panelSale.Controls.Add(this.label11);
            this.panelSale.Controls.Add(this.txtPaid);
            this.panelSale.Controls.Add(this.label12);
            this.panelSale.Controls.Add(this.lblPaidChange);
            this.panelSale.Controls.Add(this.label19);
            // 
            // btnSale
            // 
            this.btnSale.Location = new System.Drawing.Point(2, 2);
            this.btnSale.Name = "btnSale";
            this.btnSale.Size = new System.Drawing.Size(556, 22);
            this.btnSale.Text = "销售信息";
            this.btnSale.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnSale.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSale.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSale.Click += new System.EventHandler(this.btnSale_Click);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(6, 30);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(70, 20);
            this.label16.Text = "销售政策：";
            // 
            // cbF_SalePolicyId
            // 
            this.cbF_SalePolicyId.Location = new System.Drawing.Point(78, 28);
            this.cbF_SalePolicyId.Name = "cbF_SalePolicyId";
            this.cbF_SalePolicyId.Size = new System.Drawing.Size(200, 21);
            this.cbF_SalePolicyId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbF_SalePolicyId.SelectedValueChanged += new System.EventHandler(this.cbF_SalePolicyId_SelectedValueChanged);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(284, 30);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(70, 20);
            this.label17.Text = "折扣(%)：";
            // 
            // txtF_Discount
            // 
            this.txtF_Discount.Location = new System.Drawing.Point(356, 28);
            this.txtF_Discount.Name = "txtF_Discount";
            this.txtF_Discount.Size = new System.Drawing.Size(60, 21);
            this.txtF_Discount.Text = "100";
            this.txtF_Discount.Format = celerity.client.mvcframework.Windows.Controls.NumFormatEnum.DECIMAL;
            this.txtF_Discount.TextChanged += new System.EventHandler(this.txtF_Discount_TextChanged);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(6, 56);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(70, 20);
            this.label13.Text = "付款方式：";
            // 
            // cbF_PaymentId
            // 
            this.cbF_PaymentId.Location = new System.Drawing.Point(78, 54);
            this.cbF_PaymentId.Name = "cbF_PaymentId";
            this.cbF_PaymentId.Size = new System.Drawing.Size(110, 21);
            this.cbF_PaymentId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(194, 56);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(70, 20);
            this.label6.Text = "配送方式：";
            // 
            // cbF_ExpressId
            // 
            this.cbF_ExpressId.Location = new System.Drawing.Point(266, 54);
            this.cbF_ExpressId.Name = "cbF_ExpressId";
            this.cbF_ExpressId.Size = new System.Drawing.Size(90, 21);
            this.cbF_ExpressId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbF_ExpressId.SelectedValueChanged += new System.EventHandler(this.cbF_ExpressId_SelectedValueChanged);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(362, 56);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(50, 20);
            this.label10.Text = "快递费：";
            // 
            // txtF_ExpressMoney
            // 
            this.txtF_ExpressMoney.Location = new System.Drawing.Point(414, 54);
            this.txtF_ExpressMoney.Name = "txtF_ExpressMoney";
            this.txtF_ExpressMoney.Size = new System.Drawing.Size(60, 21);
            this.txtF_ExpressMoney.Text = "0";
            this.txtF_ExpressMoney.Format = celerity.client.mvcframework.Windows.Controls.NumFormatEnum.DECIMAL;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(6, 82);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(50, 20);
            this.label18.Text = "应收：";
            // 
            // lblAmount
            // 
            this.lblAmount.Location = new System.Drawing.Point(56, 82);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(70, 20);
            this.lblAmount.Text = "0";
            this.lblAmount.ForeColor = System.Drawing.Color.Red;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(130, 82);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(50, 20);
            this.label11.Text = "实收：";
            // 
            // txtPaid
            // 
            this.txtPaid.Location = new System.Drawing.Point(180, 80);
            this.txtPaid.Name = "txtPaid";
            this.txtPaid.Size = new System.Drawing.Size(80, 21);
            this.txtPaid.Text = "0";
            this.txtPaid.Format = celerity.client.mvcframework.Windows.Controls.NumFormatEnum.DECIMAL;
            this.txtPaid.TextChanged += new System.EventHandler(this.txtPaid_TextChanged);
            this.txtPaid.Enter += new System.EventHandler(this.txtPaid_Enter);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(266, 82);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(50, 20);
            this.label12.Text = "找零：";
            // 
            // lblPaidChange
            // 
            this.lblPaidChange.Location = new System.Drawing.Point(316, 82);
            this.lblPaidChange.Name = "lblPaidChange";
            this.lblPaidChange.Size = new System.Drawing.Size(70, 20);
            this.lblPaidChange.Text = "0";
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(390, 82);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(30, 20);
            this.label19.Text = "元";
            // 
            // panelPrint
            // 
            this.panelPrint.Location = new System.Drawing.Point(446, 338);
            this.panelPrint.Name = "panelPrint";
            this.panelPrint.Size = new System.Drawing.Size(560, 100);
            this.panelPrint.Controls.Add(this.btnPrint);
            this.panelPrint.Controls.Add(this.groupBox2);
            this.panelPrint.Controls.Add(this.gbF_FaceMark);
            this.panelPrint.Controls.Add(this.label7);
            this.panelPrint.Controls.Add(this.cbF_InvoiceContentId2);
            this.panelPrint.Controls.Add(this.label8);
            this.panelPrint.Controls.Add(this.txtF_InvoiceTitle2);
            this.panelPrint.Controls.Add(this.label9);
            this.panelPrint.Controls.Add(this.txtF_taxpayerno);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(2, 2);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(556, 22);
            this.btnPrint.Text = "出票信息";
            this.btnPrint.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(4, 24);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(180, 72);
            this.groupBox2.Text = "实名打印";
            this.groupBox2.Controls.Add(this.ckF_PrintMarkId0);
            this.groupBox2.Controls.Add(this.rdF_PrintMarkId1);
            this.groupBox2.Controls.Add(this.rdF_PrintMarkId2);
            // 
            // ckF_PrintMarkId0
            // 
            this.ckF_PrintMarkId0.Location = new System.Drawing.Point(6, 18);
            this.ckF_PrintMarkId0.Name = "ckF_PrintMarkId0";
            this.ckF_PrintMarkId0.Size = new System.Drawing.Size(80, 20);
            this.ckF_PrintMarkId0.Text = "打印实名";
            // 
            // rdF_PrintMarkId1
            // 
            this.rdF_PrintMarkId1.Location = new System.Drawing.Point(6, 44);
            this.rdF_PrintMarkId1.Name = "rdF_PrintMarkId1";
            this.rdF_PrintMarkId1.Size = new System.Drawing.Size(80, 20);
            this.rdF_PrintMarkId1.Text = "打印姓名";
            this.rdF_PrintMarkId1.Checked = true;
            // 
            // rdF_PrintMarkId2
            // 
            this.rdF_PrintMarkId2.Location = new System.Drawing.Point(90, 44);
            this.rdF_PrintMarkId2.Name = "rdF_PrintMarkId2";
            this.rdF_PrintMarkId2.Size = new System.Drawing.Size(80, 20);
            this.rdF_PrintMarkId2.Text = "打印证件";
            // 
            // gbF_FaceMark
            // 
            this.gbF_FaceMark.Location = new System.Drawing.Point(188, 24);
            this.gbF_FaceMark.Name = "gbF_FaceMark";
            this.gbF_FaceMark.Size = new System.Drawing.Size(160, 72);
            this.gbF_FaceMark.Text = "票面备注";
            this.gbF_FaceMark.Controls.Add(this.txtF_FaceMark);
            // 
            // txtF_FaceMark
            // 
            this.txtF_FaceMark.Location = new System.Drawing.Point(6, 18);
            this.txtF_FaceMark.Name = "txtF_FaceMark";
            this.txtF_FaceMark.Size = new System.Drawing.Size(148, 48);
            this.txtF_FaceMark.Text = "";
            this.txtF_FaceMark.Multiline = true;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(352, 28);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 20);
            this.label7.Text = "发票内容：";
            // 
            // cbF_InvoiceContentId2
            // 
            this.cbF_InvoiceContentId2.Location = new System.Drawing.Point(414, 26);
            this.cbF_InvoiceContentId2.Name = "cbF_InvoiceContentId2";
            this.cbF_InvoiceContentId2.Size = new System.Drawing.Size(140, 21);
            this.cbF_InvoiceContentId2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(352, 52);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 20);
            this.label8.Text = "发票抬头：";
            // 
            // txtF_InvoiceTitle2
            // 
            this.txtF_InvoiceTitle2.Location = new System.Drawing.Point(414, 50);
            this.txtF_InvoiceTitle2.Name = "txtF_InvoiceTitle2";
            this.txtF_InvoiceTitle2.Size = new System.Drawing.Size(140, 21);
            this.txtF_InvoiceTitle2.Text = "";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(352, 76);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 20);
            this.label9.Text = "纳税人号：";
            // 
            // txtF_taxpayerno
            // 
            this.txtF_taxpayerno.Location = new System.Drawing.Point(414, 74);
            this.txtF_taxpayerno.Name = "txtF_taxpayerno";
            this.txtF_taxpayerno.Size = new System.Drawing.Size(140, 21);
            this.txtF_taxpayerno.Text = "";
            // 
            // groupBox5
            // 
            this.groupBox5.Location = new System.Drawing.Point(446, 442);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(276, 50);
            this.groupBox5.Text = "来源";
            this.groupBox5.Controls.Add(this.txtF_Source);
            this.groupBox5.Controls.Add(this.btnSource);
            // 
            // txtF_Source
            // 
            this.txtF_Source.Location = new System.Drawing.Point(6, 18);
            this.txtF_Source.Name = "txtF_Source";
            this.txtF_Source.Size = new System.Drawing.Size(180, 21);
            this.txtF_Source.Text = "";
            this.txtF_Source.DoubleClick += new System.EventHandler(this.txtF_Source_DoubleClick);
            this.txtF_Source.Leave += new System.EventHandler(this.txtF_Source_Leave);
            this.txtF_Source.Enter += new System.EventHandler(this.txtF_Source_Enter);
            this.txtF_Source.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtF_Source_KeyUp);
            // 
            // btnSource
            // 
            this.btnSource.Location = new System.Drawing.Point(192, 16);
            this.btnSource.Name = "btnSource";
            this.btnSource.Size = new System.Drawing.Size(76, 25);
            this.btnSource.Text = "来源";
            // 
            // groupBox4
            // 
            this.groupBox4.Location = new System.Drawing.Point(730, 442);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(276, 50);
            this.groupBox4.Text = "自由录入";
            this.groupBox4.Controls.Add(this.txtF_FreeDomInput);
            // 
            // txtF_FreeDomInput
            // 
            this.txtF_FreeDomInput.Location = new System.Drawing.Point(6, 18);
            this.txtF_FreeDomInput.Name = "txtF_FreeDomInput";
            this.txtF_FreeDomInput.Size = new System.Drawing.Size(262, 21);
            this.txtF_FreeDomInput.Text = "";
            // 
            // ckPrintOrder
            // 
            this.ckPrintOrder.Location = new System.Drawing.Point(446, 498);
            this.ckPrintOrder.Name = "ckPrintOrder";
            this.ckPrintOrder.Size = new System.Drawing.Size(120, 20);
            this.ckPrintOrder.Text = "打印配送单";
            // 
            // lblLastTime
            // 
            this.lblLastTime.Location = new System.Drawing.Point(446, 522);
            this.lblLastTime.Name = "lblLastTime";
            this.lblLastTime.Size = new System.Drawing.Size(300, 20);
            this.lblLastTime.Text = "距售票截止时间还有：120 秒";
            // 
            // progressBarlblLastTime
            // 
            this.progressBarlblLastTime.Location = new System.Drawing.Point(446, 544);
            this.progressBarlblLastTime.Name = "progressBarlblLastTime";
            this.progressBarlblLastTime.Size = new System.Drawing.Size(300, 14);
            this.progressBarlblLastTime.Maximum = 120;
            this.progressBarlblLastTime.Value = 120;
            // 
            // btnReFlash
            // 
            this.btnReFlash.Location = new System.Drawing.Point(752, 534);
            this.btnReFlash.Name = "btnReFlash";
            this.btnReFlash.Size = new System.Drawing.Size(100, 25);
            this.btnReFlash.Text = "重新锁定";
            this.btnReFlash.Click += new System.EventHandler(this.btnReFlash_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(446, 564);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(300, 14);
            // 
            // lblPrintState
            // 
            this.lblPrintState.Location = new System.Drawing.Point(752, 562);
            this.lblPrintState.Name = "lblPrintState";
            this.lblPrintState.Size = new System.Drawing.Size(100, 20);
            this.lblPrintState.Text = "";
            this.lblPrintState.Visible = false;
            // 
            // lblPrintMsg
            // 
            this.lblPrintMsg.Location = new System.Drawing.Point(446, 584);
            this.lblPrintMsg.Name = "lblPrintMsg";
            this.lblPrintMsg.Size = new System.Drawing.Size(560, 20);
            this.lblPrintMsg.Text = "";
            this.lblPrintMsg.Visible = false;
            // 
            // BtnSave
            // 
            this.BtnSave.Location = new System.Drawing.Point(646, 612);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(110, 30);
            this.BtnSave.Text = "收款出票";
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // btnSalePayOnLine
            // 
            this.btnSalePayOnLine.Location = new System.Drawing.Point(766, 612);
            this.btnSalePayOnLine.Name = "btnSalePayOnLine";
            this.btnSalePayOnLine.Size = new System.Drawing.Size(110, 30);
            this.btnSalePayOnLine.Text = "在线支付";
            this.btnSalePayOnLine.Click += new System.EventHandler(this.btnSalePayOnLine_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(886, 612);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(110, 30);
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // F_PrjPlaySeatPicAreaId
            // 
            this.F_PrjPlaySeatPicAreaId.DataPropertyName = "F_PrjPlaySeatPicAreaId";
            this.F_PrjPlaySeatPicAreaId.HeaderText = "区域";
            this.F_PrjPlaySeatPicAreaId.Name = "F_PrjPlaySeatPicAreaId";
            this.F_PrjPlaySeatPicAreaId.Width = 90;
            // 
            // F_Ex
            // 
            this.F_Ex.HeaderText = "附加";
            this.F_Ex.Name = "F_Ex";
            this.F_Ex.Width = 70;
            // 
            // F_RowName
            // 
            this.F_RowName.DataPropertyName = "F_RowName";
            this.F_RowName.HeaderText = "排";
            this.F_RowName.Name = "F_RowName";
            this.F_RowName.Width = 50;
            // 
            // F_Seat
            // 
            this.F_Seat.DataPropertyName = "F_Seat";
            this.F_Seat.HeaderText = "座";
            this.F_Seat.Name = "F_Seat";
            this.F_Seat.Width = 50;
            // 
            // F_PriceId
            // 
            this.F_PriceId.HeaderText = "";
            this.F_PriceId.Name = "F_PriceId";
            this.F_PriceId.Width = 30;
            // 
            // F_Price
            // 
            this.F_Price.DataPropertyName = "F_PriceId";
            this.F_Price.HeaderText = "票价";
            this.F_Price.Name = "F_Price";
            this.F_Price.Width = 60;
            // 
            // F_IsAddSeat
            // 
            this.F_IsAddSeat.DataPropertyName = "F_IsAddSeat";
            this.F_IsAddSeat.HeaderText = "加座";
            this.F_IsAddSeat.Name = "F_IsAddSeat";
            this.F_IsAddSeat.Width = 50;
            // 
            // F_Id
            // 
            this.F_Id.DataPropertyName = "F_Id";
            this.F_Id.HeaderText = "";
            this.F_Id.Name = "F_Id";
            this.F_Id.Width = 40;
            this.F_Id.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timerReadCard
            // 
            this.timerReadCard.Interval = 500;
            this.timerReadCard.Tick += new System.EventHandler(this.timerReadCard_Tick);
            // 
            // frmT3SaleTicketPrint
            // 
            this.ClientSize = new System.Drawing.Size(1014, 652);
            this.Controls.Add(this.panelSeat);
            this.Controls.Add(this.panelCustomer);
            this.Controls.Add(this.panelSale);
            this.Controls.Add(this.panelPrint);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.ckPrintOrder);
            this.Controls.Add(this.lblLastTime);
            this.Controls.Add(this.progressBarlblLastTime);
            this.Controls.Add(this.btnReFlash);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.lblPrintState);
            this.Controls.Add(this.lblPrintMsg);
            this.Controls.Add(this.BtnSave);
            this.Controls.Add(this.btnSalePayOnLine);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmT3SaleTicketPrint";
            this.Text = "售票结算";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSaleTicketPrint_FormClosing);
            this.Load += new System.EventHandler(this.frmSaleTicketPrint_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
