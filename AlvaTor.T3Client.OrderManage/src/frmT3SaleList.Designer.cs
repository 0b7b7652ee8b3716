namespace AlvaTor.T3Client.OrderManage
{
    partial class frmT3SaleList
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// The search fields on top (the booking and print time panels shown by the chosen
        /// state), the order grid in the middle, the pager at the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new celerity.client.mvcframework.Windows.Controls.PanelControl();
            this.cbF_StateId = new System.Windows.Forms.ComboBox();
            this.btnClose = new celerity.client.mvcframework.Windows.Controls.Button();
            this.btnBookCancel = new celerity.client.mvcframework.Windows.Controls.Button();
            this.btnBookPrint = new celerity.client.mvcframework.Windows.Controls.Button();
            this.btnClean = new celerity.client.mvcframework.Windows.Controls.Button();
            this.btnSearch = new celerity.client.mvcframework.Windows.Controls.Button();
            this.txtPrjPlayName = new celerity.client.mvcframework.Windows.Controls.TextBox();
            this.label20 = new celerity.client.mvcframework.Windows.Controls.Label();
            this.lblF_Name = new celerity.client.mvcframework.Windows.Controls.Label();
            this.cbTreeF_SaleOrganId = new celerity.client.mvcframework.Windows.Controls.ComboBoxTree();
            this.label38 = new celerity.client.mvcframework.Windows.Controls.Label();
            this.cbF_TypeID = new System.Windows.Forms.ComboBox();
            this.txtF_OrderNo = new celerity.client.mvcframework.Windows.Controls.TextBox();
            this.label37 = new celerity.client.mvcframework.Windows.Controls.Label();
            this.label36 = new celerity.client.mvcframework.Windows.Controls.Label();
            this.btnCleanPrjPlay = new celerity.client.mvcframework.Windows.Controls.Button();
            this.btnFindPrjPlay = new celerity.client.mvcframework.Windows.Controls.Button();
            this.txtEndF_SaleDateTime = new System.Windows.Forms.DateTimePicker();
            this.txtEndF_SaleDate = new System.Windows.Forms.DateTimePicker();
            this.txtStartF_SaleDateTime = new System.Windows.Forms.DateTimePicker();
            this.txtStartF_SaleDate = new System.Windows.Forms.DateTimePicker();
            this.label40 = new celerity.client.mvcframework.Windows.Controls.Label();
            this.label41 = new celerity.client.mvcframework.Windows.Controls.Label();
            this.panelBook = new celerity.client.mvcframework.Windows.Controls.PanelControl();
            this.txtEndF_BookDateTime = new System.Windows.Forms.DateTimePicker();
            this.cbF_BookUser = new System.Windows.Forms.ComboBox();
            this.txtEndF_BookDate = new System.Windows.Forms.DateTimePicker();
            this.label21 = new celerity.client.mvcframework.Windows.Controls.Label();
            this.txtStartF_BookDateTime = new System.Windows.Forms.DateTimePicker();
            this.label39 = new celerity.client.mvcframework.Windows.Controls.Label();
            this.txtStartF_BookDate = new System.Windows.Forms.DateTimePicker();
            this.label42 = new celerity.client.mvcframework.Windows.Controls.Label();
            this.panelPrint = new celerity.client.mvcframework.Windows.Controls.PanelControl();
            this.txtEndF_PrintDateTime = new System.Windows.Forms.DateTimePicker();
            this.cbF_PrintUser = new System.Windows.Forms.ComboBox();
            this.txtEndF_PrintDate = new System.Windows.Forms.DateTimePicker();
            this.lblF_PrintUser = new celerity.client.mvcframework.Windows.Controls.Label();
            this.txtStartF_PrintDateTime = new System.Windows.Forms.DateTimePicker();
            this.lblF_PrintDate = new celerity.client.mvcframework.Windows.Controls.Label();
            this.txtStartF_PrintDate = new System.Windows.Forms.DateTimePicker();
            this.label45 = new celerity.client.mvcframework.Windows.Controls.Label();
            this.panelControl3 = new celerity.client.mvcframework.Windows.Controls.PanelControl();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.panelControl4 = new celerity.client.mvcframework.Windows.Controls.PanelControl();
            this.pageData1 = new celerity.client.mvcframework.Windows.Controls.PageData();
            this.btnLast = new celerity.client.mvcframework.Windows.Controls.Button();
            this.btnNext = new celerity.client.mvcframework.Windows.Controls.Button();
            this.btnPrev = new celerity.client.mvcframework.Windows.Controls.Button();
            this.btnFirst = new celerity.client.mvcframework.Windows.Controls.Button();
            this.lblPageCount = new celerity.client.mvcframework.Windows.Controls.Label();
            this.label3 = new celerity.client.mvcframework.Windows.Controls.Label();
            this.label5 = new celerity.client.mvcframework.Windows.Controls.Label();
            this.label2 = new celerity.client.mvcframework.Windows.Controls.Label();
            this.lblRecordCount = new celerity.client.mvcframework.Windows.Controls.Label();
            this.label4 = new celerity.client.mvcframework.Windows.Controls.Label();
            this.label1 = new celerity.client.mvcframework.Windows.Controls.Label();
            this.txtPageSize = new celerity.client.mvcframework.Windows.Controls.NumericBox();
            this.txtCurrentPage = new celerity.client.mvcframework.Windows.Controls.NumericBox();
            this.button1 = new celerity.client.mvcframework.Windows.Controls.Button();
            this.button2 = new celerity.client.mvcframework.Windows.Controls.Button();
            this.button3 = new celerity.client.mvcframework.Windows.Controls.Button();
            this.button4 = new celerity.client.mvcframework.Windows.Controls.Button();
            this.label6 = new celerity.client.mvcframework.Windows.Controls.Label();
            this.label7 = new celerity.client.mvcframework.Windows.Controls.Label();
            this.label8 = new celerity.client.mvcframework.Windows.Controls.Label();
            this.label9 = new celerity.client.mvcframework.Windows.Controls.Label();
            this.label10 = new celerity.client.mvcframework.Windows.Controls.Label();
            this.label11 = new celerity.client.mvcframework.Windows.Controls.Label();
            this.label12 = new celerity.client.mvcframework.Windows.Controls.Label();
            this.numericBox1 = new celerity.client.mvcframework.Windows.Controls.NumericBox();
            this.numericBox2 = new celerity.client.mvcframework.Windows.Controls.NumericBox();
            this.button5 = new celerity.client.mvcframework.Windows.Controls.Button();
            this.button6 = new celerity.client.mvcframework.Windows.Controls.Button();
            this.button7 = new celerity.client.mvcframework.Windows.Controls.Button();
            this.button8 = new celerity.client.mvcframework.Windows.Controls.Button();
            this.label13 = new celerity.client.mvcframework.Windows.Controls.Label();
            this.label14 = new celerity.client.mvcframework.Windows.Controls.Label();
            this.label15 = new celerity.client.mvcframework.Windows.Controls.Label();
            this.label16 = new celerity.client.mvcframework.Windows.Controls.Label();
            this.label17 = new celerity.client.mvcframework.Windows.Controls.Label();
            this.label18 = new celerity.client.mvcframework.Windows.Controls.Label();
            this.label19 = new celerity.client.mvcframework.Windows.Controls.Label();
            this.numericBox3 = new celerity.client.mvcframework.Windows.Controls.NumericBox();
            this.numericBox4 = new celerity.client.mvcframework.Windows.Controls.NumericBox();
            this.button9 = new celerity.client.mvcframework.Windows.Controls.Button();
            this.button10 = new celerity.client.mvcframework.Windows.Controls.Button();
            this.button11 = new celerity.client.mvcframework.Windows.Controls.Button();
            this.button12 = new celerity.client.mvcframework.Windows.Controls.Button();
            this.label22 = new celerity.client.mvcframework.Windows.Controls.Label();
            this.label23 = new celerity.client.mvcframework.Windows.Controls.Label();
            this.label24 = new celerity.client.mvcframework.Windows.Controls.Label();
            this.label25 = new celerity.client.mvcframework.Windows.Controls.Label();
            this.label26 = new celerity.client.mvcframework.Windows.Controls.Label();
            this.label27 = new celerity.client.mvcframework.Windows.Controls.Label();
            this.label28 = new celerity.client.mvcframework.Windows.Controls.Label();
            this.numericBox5 = new celerity.client.mvcframework.Windows.Controls.NumericBox();
            this.numericBox6 = new celerity.client.mvcframework.Windows.Controls.NumericBox();
            this.button13 = new celerity.client.mvcframework.Windows.Controls.Button();
            this.button14 = new celerity.client.mvcframework.Windows.Controls.Button();
            this.button15 = new celerity.client.mvcframework.Windows.Controls.Button();
            this.button16 = new celerity.client.mvcframework.Windows.Controls.Button();
            this.label29 = new celerity.client.mvcframework.Windows.Controls.Label();
            this.label30 = new celerity.client.mvcframework.Windows.Controls.Label();
            this.label31 = new celerity.client.mvcframework.Windows.Controls.Label();
            this.label32 = new celerity.client.mvcframework.Windows.Controls.Label();
            this.label33 = new celerity.client.mvcframework.Windows.Controls.Label();
            this.label34 = new celerity.client.mvcframework.Windows.Controls.Label();
            this.label35 = new celerity.client.mvcframework.Windows.Controls.Label();
            this.numericBox7 = new celerity.client.mvcframework.Windows.Controls.NumericBox();
            this.numericBox8 = new celerity.client.mvcframework.Windows.Controls.NumericBox();
            this.btnView = new celerity.client.mvcframework.Windows.Controls.Button();
            this.label43 = new celerity.client.mvcframework.Windows.Controls.Label();
            this.txtOItemF_Id = new celerity.client.mvcframework.Windows.Controls.NumericBox();
            this.label46 = new celerity.client.mvcframework.Windows.Controls.Label();
            this.label44 = new celerity.client.mvcframework.Windows.Controls.Label();
            this.txtUserMoble = new celerity.client.mvcframework.Windows.Controls.TextBox();
            this.txtOrderBarCode = new celerity.client.mvcframework.Windows.Controls.TextBox();
            this.label47 = new celerity.client.mvcframework.Windows.Controls.Label();
            this.txtUserName = new celerity.client.mvcframework.Windows.Controls.TextBox();
            this.txtUserDesc = new celerity.client.mvcframework.Windows.Controls.TextBox();
            this.txtUserAdd = new celerity.client.mvcframework.Windows.Controls.TextBox();
            this.txtUserCardNo = new celerity.client.mvcframework.Windows.Controls.TextBox();
            this.label51 = new celerity.client.mvcframework.Windows.Controls.Label();
            this.label50 = new celerity.client.mvcframework.Windows.Controls.Label();
            this.label48 = new celerity.client.mvcframework.Windows.Controls.Label();
            this.label49 = new celerity.client.mvcframework.Windows.Controls.Label();
            this.cbF_SalePolicyId = new System.Windows.Forms.ComboBox();
            this.label52 = new celerity.client.mvcframework.Windows.Controls.Label();
            this.btnBatChangeCheckTime = new celerity.client.mvcframework.Windows.Controls.Button();
            this.cbF_ClinetLevelId = new System.Windows.Forms.ComboBox();
            this.label53 = new celerity.client.mvcframework.Windows.Controls.Label();
            this.txtBarCode = new System.Windows.Forms.TextBox();
            this.cbF_SaleUser = new System.Windows.Forms.ComboBox();
            this.label54 = new celerity.client.mvcframework.Windows.Controls.Label();
            this.cbPay_status = new System.Windows.Forms.ComboBox();
            this.label55 = new celerity.client.mvcframework.Windows.Controls.Label();
            this.F_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_StateId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_OrderNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_PrjPlayId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_ClinetName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_TotalCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_TotalMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_AmountMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_TotalSaleMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_SaleOrganId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_SaleUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_StateIdName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_Pay_status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_BookEndDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_BespeakDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_SalePolicyId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_PrepaidMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_UseAdvance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_ArrearMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_SaleDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_Phone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_Mobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CardType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CardNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_Address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_PostCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_ClinetLevelId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_ExpressId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_ExpressMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_PaymentId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_InvoiceTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_taxpayerno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_Email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_Desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_BarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_Source = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_SourcePercentage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_TypeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_IsNoSeat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelControl1.SuspendLayout();
            this.panelBook.SuspendLayout();
            this.panelPrint.SuspendLayout();
            this.panelControl3.SuspendLayout();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            //
            // label20
            //
            this.label20.Location = new System.Drawing.Point(0, 11);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(70, 20);
            this.label20.Text = "演出场次";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // txtPrjPlayName
            //
            this.txtPrjPlayName.Location = new System.Drawing.Point(74, 8);
            this.txtPrjPlayName.Name = "txtPrjPlayName";
            this.txtPrjPlayName.Size = new System.Drawing.Size(300, 22);
            this.txtPrjPlayName.ReadOnly = true;
            //
            // btnFindPrjPlay
            //
            this.btnFindPrjPlay.Location = new System.Drawing.Point(380, 8);
            this.btnFindPrjPlay.Name = "btnFindPrjPlay";
            this.btnFindPrjPlay.Size = new System.Drawing.Size(60, 24);
            this.btnFindPrjPlay.Text = "选择";
            //
            // btnCleanPrjPlay
            //
            this.btnCleanPrjPlay.Location = new System.Drawing.Point(444, 8);
            this.btnCleanPrjPlay.Name = "btnCleanPrjPlay";
            this.btnCleanPrjPlay.Size = new System.Drawing.Size(60, 24);
            this.btnCleanPrjPlay.Text = "清除";
            //
            // label52
            //
            this.label52.Location = new System.Drawing.Point(510, 11);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(70, 20);
            this.label52.Text = "销售政策";
            this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // cbF_SalePolicyId
            //
            this.cbF_SalePolicyId.Location = new System.Drawing.Point(584, 8);
            this.cbF_SalePolicyId.Name = "cbF_SalePolicyId";
            this.cbF_SalePolicyId.Size = new System.Drawing.Size(150, 22);
            this.cbF_SalePolicyId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            //
            // label36
            //
            this.label36.Location = new System.Drawing.Point(740, 11);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(70, 20);
            this.label36.Text = "订单状态";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // cbF_StateId
            //
            this.cbF_StateId.Location = new System.Drawing.Point(814, 8);
            this.cbF_StateId.Name = "cbF_StateId";
            this.cbF_StateId.Size = new System.Drawing.Size(150, 22);
            this.cbF_StateId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            //
            // label38
            //
            this.label38.Location = new System.Drawing.Point(0, 41);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(70, 20);
            this.label38.Text = "订单号";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // txtF_OrderNo
            //
            this.txtF_OrderNo.Location = new System.Drawing.Point(74, 38);
            this.txtF_OrderNo.Name = "txtF_OrderNo";
            this.txtF_OrderNo.Size = new System.Drawing.Size(150, 22);
            //
            // label47
            //
            this.label47.Location = new System.Drawing.Point(230, 41);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(70, 20);
            this.label47.Text = "订单条码";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // txtOrderBarCode
            //
            this.txtOrderBarCode.Location = new System.Drawing.Point(304, 38);
            this.txtOrderBarCode.Name = "txtOrderBarCode";
            this.txtOrderBarCode.Size = new System.Drawing.Size(150, 22);
            //
            // label43
            //
            this.label43.Location = new System.Drawing.Point(460, 41);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(70, 20);
            this.label43.Text = "票号";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // txtOItemF_Id
            //
            this.txtOItemF_Id.Location = new System.Drawing.Point(534, 38);
            this.txtOItemF_Id.Name = "txtOItemF_Id";
            this.txtOItemF_Id.Size = new System.Drawing.Size(150, 22);
            //
            // label46
            //
            this.label46.Location = new System.Drawing.Point(690, 41);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(70, 20);
            this.label46.Text = "票条码";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // txtBarCode
            //
            this.txtBarCode.Location = new System.Drawing.Point(764, 38);
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.Size = new System.Drawing.Size(150, 22);
            //
            // lblF_Name
            //
            this.lblF_Name.Location = new System.Drawing.Point(0, 71);
            this.lblF_Name.Name = "lblF_Name";
            this.lblF_Name.Size = new System.Drawing.Size(70, 20);
            this.lblF_Name.Text = "客户姓名";
            this.lblF_Name.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // txtUserName
            //
            this.txtUserName.Location = new System.Drawing.Point(74, 68);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(150, 22);
            //
            // label44
            //
            this.label44.Location = new System.Drawing.Point(230, 71);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(70, 20);
            this.label44.Text = "手机";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // txtUserMoble
            //
            this.txtUserMoble.Location = new System.Drawing.Point(304, 68);
            this.txtUserMoble.Name = "txtUserMoble";
            this.txtUserMoble.Size = new System.Drawing.Size(150, 22);
            //
            // label48
            //
            this.label48.Location = new System.Drawing.Point(460, 71);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(70, 20);
            this.label48.Text = "证件号码";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // txtUserCardNo
            //
            this.txtUserCardNo.Location = new System.Drawing.Point(534, 68);
            this.txtUserCardNo.Name = "txtUserCardNo";
            this.txtUserCardNo.Size = new System.Drawing.Size(150, 22);
            //
            // label49
            //
            this.label49.Location = new System.Drawing.Point(690, 71);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(70, 20);
            this.label49.Text = "地址";
            this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // txtUserAdd
            //
            this.txtUserAdd.Location = new System.Drawing.Point(764, 68);
            this.txtUserAdd.Name = "txtUserAdd";
            this.txtUserAdd.Size = new System.Drawing.Size(150, 22);
            //
            // label50
            //
            this.label50.Location = new System.Drawing.Point(0, 101);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(70, 20);
            this.label50.Text = "备注";
            this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // txtUserDesc
            //
            this.txtUserDesc.Location = new System.Drawing.Point(74, 98);
            this.txtUserDesc.Name = "txtUserDesc";
            this.txtUserDesc.Size = new System.Drawing.Size(150, 22);
            //
            // label37
            //
            this.label37.Location = new System.Drawing.Point(230, 101);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(70, 20);
            this.label37.Text = "销售机构";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // cbTreeF_SaleOrganId
            //
            this.cbTreeF_SaleOrganId.Location = new System.Drawing.Point(304, 98);
            this.cbTreeF_SaleOrganId.Name = "cbTreeF_SaleOrganId";
            this.cbTreeF_SaleOrganId.Size = new System.Drawing.Size(150, 22);
            //
            // label51
            //
            this.label51.Location = new System.Drawing.Point(460, 101);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(70, 20);
            this.label51.Text = "订单类型";
            this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // cbF_TypeID
            //
            this.cbF_TypeID.Location = new System.Drawing.Point(534, 98);
            this.cbF_TypeID.Name = "cbF_TypeID";
            this.cbF_TypeID.Size = new System.Drawing.Size(150, 22);
            this.cbF_TypeID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            //
            // label53
            //
            this.label53.Location = new System.Drawing.Point(690, 101);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(70, 20);
            this.label53.Text = "会员等级";
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // cbF_ClinetLevelId
            //
            this.cbF_ClinetLevelId.Location = new System.Drawing.Point(764, 98);
            this.cbF_ClinetLevelId.Name = "cbF_ClinetLevelId";
            this.cbF_ClinetLevelId.Size = new System.Drawing.Size(150, 22);
            this.cbF_ClinetLevelId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            //
            // label55
            //
            this.label55.Location = new System.Drawing.Point(0, 131);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(70, 20);
            this.label55.Text = "付款状态";
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // cbPay_status
            //
            this.cbPay_status.Location = new System.Drawing.Point(74, 128);
            this.cbPay_status.Name = "cbPay_status";
            this.cbPay_status.Size = new System.Drawing.Size(150, 22);
            this.cbPay_status.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            //
            // label40
            //
            this.label40.Location = new System.Drawing.Point(230, 131);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(70, 20);
            this.label40.Text = "销售时间";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // txtStartF_SaleDate
            //
            this.txtStartF_SaleDate.Location = new System.Drawing.Point(304, 128);
            this.txtStartF_SaleDate.Name = "txtStartF_SaleDate";
            this.txtStartF_SaleDate.Size = new System.Drawing.Size(100, 22);
            this.txtStartF_SaleDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtStartF_SaleDate.CustomFormat = "yyyy-MM-dd";
            //
            // txtStartF_SaleDateTime
            //
            this.txtStartF_SaleDateTime.Location = new System.Drawing.Point(408, 128);
            this.txtStartF_SaleDateTime.Name = "txtStartF_SaleDateTime";
            this.txtStartF_SaleDateTime.Size = new System.Drawing.Size(80, 22);
            this.txtStartF_SaleDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtStartF_SaleDateTime.CustomFormat = "HH:mm:ss";
            this.txtStartF_SaleDateTime.ShowUpDown = true;
            //
            // label41
            //
            this.label41.Location = new System.Drawing.Point(490, 131);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(20, 20);
            this.label41.Text = "至";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // txtEndF_SaleDate
            //
            this.txtEndF_SaleDate.Location = new System.Drawing.Point(512, 128);
            this.txtEndF_SaleDate.Name = "txtEndF_SaleDate";
            this.txtEndF_SaleDate.Size = new System.Drawing.Size(100, 22);
            this.txtEndF_SaleDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtEndF_SaleDate.CustomFormat = "yyyy-MM-dd";
            //
            // txtEndF_SaleDateTime
            //
            this.txtEndF_SaleDateTime.Location = new System.Drawing.Point(614, 128);
            this.txtEndF_SaleDateTime.Name = "txtEndF_SaleDateTime";
            this.txtEndF_SaleDateTime.Size = new System.Drawing.Size(80, 22);
            this.txtEndF_SaleDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtEndF_SaleDateTime.CustomFormat = "HH:mm:ss";
            this.txtEndF_SaleDateTime.ShowUpDown = true;
            //
            // label54
            //
            this.label54.Location = new System.Drawing.Point(690, 131);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(70, 20);
            this.label54.Text = "销售员";
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // cbF_SaleUser
            //
            this.cbF_SaleUser.Location = new System.Drawing.Point(764, 128);
            this.cbF_SaleUser.Name = "cbF_SaleUser";
            this.cbF_SaleUser.Size = new System.Drawing.Size(150, 22);
            this.cbF_SaleUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            //
            // label42
            //
            this.label42.Location = new System.Drawing.Point(0, 3);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(70, 20);
            this.label42.Text = "预订时间";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // txtStartF_BookDate
            //
            this.txtStartF_BookDate.Location = new System.Drawing.Point(74, 0);
            this.txtStartF_BookDate.Name = "txtStartF_BookDate";
            this.txtStartF_BookDate.Size = new System.Drawing.Size(100, 22);
            this.txtStartF_BookDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtStartF_BookDate.CustomFormat = "yyyy-MM-dd";
            //
            // txtStartF_BookDateTime
            //
            this.txtStartF_BookDateTime.Location = new System.Drawing.Point(176, 0);
            this.txtStartF_BookDateTime.Name = "txtStartF_BookDateTime";
            this.txtStartF_BookDateTime.Size = new System.Drawing.Size(80, 22);
            this.txtStartF_BookDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtStartF_BookDateTime.CustomFormat = "HH:mm:ss";
            this.txtStartF_BookDateTime.ShowUpDown = true;
            //
            // label39
            //
            this.label39.Location = new System.Drawing.Point(258, 3);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(20, 20);
            this.label39.Text = "至";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // txtEndF_BookDate
            //
            this.txtEndF_BookDate.Location = new System.Drawing.Point(280, 0);
            this.txtEndF_BookDate.Name = "txtEndF_BookDate";
            this.txtEndF_BookDate.Size = new System.Drawing.Size(100, 22);
            this.txtEndF_BookDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtEndF_BookDate.CustomFormat = "yyyy-MM-dd";
            //
            // txtEndF_BookDateTime
            //
            this.txtEndF_BookDateTime.Location = new System.Drawing.Point(382, 0);
            this.txtEndF_BookDateTime.Name = "txtEndF_BookDateTime";
            this.txtEndF_BookDateTime.Size = new System.Drawing.Size(80, 22);
            this.txtEndF_BookDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtEndF_BookDateTime.CustomFormat = "HH:mm:ss";
            this.txtEndF_BookDateTime.ShowUpDown = true;
            //
            // label21
            //
            this.label21.Location = new System.Drawing.Point(462, 3);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(60, 20);
            this.label21.Text = "预订员";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // cbF_BookUser
            //
            this.cbF_BookUser.Location = new System.Drawing.Point(526, 0);
            this.cbF_BookUser.Name = "cbF_BookUser";
            this.cbF_BookUser.Size = new System.Drawing.Size(120, 22);
            this.cbF_BookUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            //
            // panelBook
            //
            this.panelBook.Location = new System.Drawing.Point(0, 158);
            this.panelBook.Name = "panelBook";
            this.panelBook.Size = new System.Drawing.Size(650, 26);
            this.panelBook.Visible = false;
            //
            // lblF_PrintDate
            //
            this.lblF_PrintDate.Location = new System.Drawing.Point(0, 3);
            this.lblF_PrintDate.Name = "lblF_PrintDate";
            this.lblF_PrintDate.Size = new System.Drawing.Size(70, 20);
            this.lblF_PrintDate.Text = "出票时间";
            this.lblF_PrintDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // txtStartF_PrintDate
            //
            this.txtStartF_PrintDate.Location = new System.Drawing.Point(74, 0);
            this.txtStartF_PrintDate.Name = "txtStartF_PrintDate";
            this.txtStartF_PrintDate.Size = new System.Drawing.Size(100, 22);
            this.txtStartF_PrintDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtStartF_PrintDate.CustomFormat = "yyyy-MM-dd";
            //
            // txtStartF_PrintDateTime
            //
            this.txtStartF_PrintDateTime.Location = new System.Drawing.Point(176, 0);
            this.txtStartF_PrintDateTime.Name = "txtStartF_PrintDateTime";
            this.txtStartF_PrintDateTime.Size = new System.Drawing.Size(80, 22);
            this.txtStartF_PrintDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtStartF_PrintDateTime.CustomFormat = "HH:mm:ss";
            this.txtStartF_PrintDateTime.ShowUpDown = true;
            //
            // label45
            //
            this.label45.Location = new System.Drawing.Point(258, 3);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(20, 20);
            this.label45.Text = "至";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // txtEndF_PrintDate
            //
            this.txtEndF_PrintDate.Location = new System.Drawing.Point(280, 0);
            this.txtEndF_PrintDate.Name = "txtEndF_PrintDate";
            this.txtEndF_PrintDate.Size = new System.Drawing.Size(100, 22);
            this.txtEndF_PrintDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtEndF_PrintDate.CustomFormat = "yyyy-MM-dd";
            //
            // txtEndF_PrintDateTime
            //
            this.txtEndF_PrintDateTime.Location = new System.Drawing.Point(382, 0);
            this.txtEndF_PrintDateTime.Name = "txtEndF_PrintDateTime";
            this.txtEndF_PrintDateTime.Size = new System.Drawing.Size(80, 22);
            this.txtEndF_PrintDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtEndF_PrintDateTime.CustomFormat = "HH:mm:ss";
            this.txtEndF_PrintDateTime.ShowUpDown = true;
            //
            // lblF_PrintUser
            //
            this.lblF_PrintUser.Location = new System.Drawing.Point(462, 3);
            this.lblF_PrintUser.Name = "lblF_PrintUser";
            this.lblF_PrintUser.Size = new System.Drawing.Size(60, 20);
            this.lblF_PrintUser.Text = "出票员";
            this.lblF_PrintUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // cbF_PrintUser
            //
            this.cbF_PrintUser.Location = new System.Drawing.Point(526, 0);
            this.cbF_PrintUser.Name = "cbF_PrintUser";
            this.cbF_PrintUser.Size = new System.Drawing.Size(120, 22);
            this.cbF_PrintUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            //
            // panelPrint
            //
            this.panelPrint.Location = new System.Drawing.Point(0, 188);
            this.panelPrint.Name = "panelPrint";
            this.panelPrint.Size = new System.Drawing.Size(650, 26);
            this.panelPrint.Visible = false;
            //
            // btnSearch
            //
            this.btnSearch.Location = new System.Drawing.Point(74, 218);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(80, 26);
            this.btnSearch.Text = "查询";
            //
            // btnClean
            //
            this.btnClean.Location = new System.Drawing.Point(160, 218);
            this.btnClean.Name = "btnClean";
            this.btnClean.Size = new System.Drawing.Size(80, 26);
            this.btnClean.Text = "重置";
            //
            // btnView
            //
            this.btnView.Location = new System.Drawing.Point(246, 218);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(80, 26);
            this.btnView.Text = "查看";
            //
            // btnBookPrint
            //
            this.btnBookPrint.Location = new System.Drawing.Point(332, 218);
            this.btnBookPrint.Name = "btnBookPrint";
            this.btnBookPrint.Size = new System.Drawing.Size(80, 26);
            this.btnBookPrint.Text = "预订出票";
            //
            // btnBookCancel
            //
            this.btnBookCancel.Location = new System.Drawing.Point(418, 218);
            this.btnBookCancel.Name = "btnBookCancel";
            this.btnBookCancel.Size = new System.Drawing.Size(80, 26);
            this.btnBookCancel.Text = "取消预订";
            //
            // btnBatChangeCheckTime
            //
            this.btnBatChangeCheckTime.Location = new System.Drawing.Point(504, 218);
            this.btnBatChangeCheckTime.Name = "btnBatChangeCheckTime";
            this.btnBatChangeCheckTime.Size = new System.Drawing.Size(80, 26);
            this.btnBatChangeCheckTime.Text = "批量改期";
            //
            // btnClose
            //
            this.btnClose.Location = new System.Drawing.Point(590, 218);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 26);
            this.btnClose.Text = "关闭";
            //
            // panelControl1
            //
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1000, 252);
            //
            // dataGridView1
            //
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.F_Id, this.F_StateId, this.F_OrderNo, this.F_PrjPlayId, this.F_ClinetName, this.F_TotalCount, this.F_TotalMoney, this.F_AmountMoney, this.F_TotalSaleMoney, this.F_SaleOrganId, this.F_SaleUser, this.F_StateIdName, this.F_Pay_status, this.F_BookEndDate, this.F_BespeakDate, this.F_SalePolicyId, this.F_PrepaidMoney, this.F_UseAdvance, this.F_ArrearMoney, this.F_SaleDate, this.F_Phone, this.F_Mobile, this.F_CardType, this.F_CardNumber, this.F_Address, this.F_PostCode, this.F_ClinetLevelId, this.F_ExpressId, this.F_ExpressMoney, this.F_PaymentId, this.F_InvoiceTitle, this.F_taxpayerno, this.F_Email, this.F_Desc, this.F_BarCode, this.F_Source, this.F_SourcePercentage, this.F_TypeID, this.F_IsNoSeat});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            this.dataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            //
            // F_Id
            //
            this.F_Id.DataPropertyName = "F_Id";
            this.F_Id.HeaderText = "订单ID";
            this.F_Id.Name = "F_Id";
            //
            // F_StateId
            //
            this.F_StateId.DataPropertyName = "F_StateId";
            this.F_StateId.HeaderText = "状态码";
            this.F_StateId.Name = "F_StateId";
            this.F_StateId.Visible = false;
            //
            // F_OrderNo
            //
            this.F_OrderNo.DataPropertyName = "F_OrderNo";
            this.F_OrderNo.HeaderText = "订单号";
            this.F_OrderNo.Name = "F_OrderNo";
            //
            // F_PrjPlayId
            //
            this.F_PrjPlayId.DataPropertyName = "F_PrjPlayId";
            this.F_PrjPlayId.HeaderText = "演出场次";
            this.F_PrjPlayId.Name = "F_PrjPlayId";
            //
            // F_ClinetName
            //
            this.F_ClinetName.DataPropertyName = "F_ClinetName";
            this.F_ClinetName.HeaderText = "客户名称";
            this.F_ClinetName.Name = "F_ClinetName";
            //
            // F_TotalCount
            //
            this.F_TotalCount.DataPropertyName = "F_TotalCount";
            this.F_TotalCount.HeaderText = "张数";
            this.F_TotalCount.Name = "F_TotalCount";
            //
            // F_TotalMoney
            //
            this.F_TotalMoney.DataPropertyName = "F_TotalMoney";
            this.F_TotalMoney.HeaderText = "总金额";
            this.F_TotalMoney.Name = "F_TotalMoney";
            //
            // F_AmountMoney
            //
            this.F_AmountMoney.DataPropertyName = "F_AmountMoney";
            this.F_AmountMoney.HeaderText = "应收金额";
            this.F_AmountMoney.Name = "F_AmountMoney";
            //
            // F_TotalSaleMoney
            //
            this.F_TotalSaleMoney.DataPropertyName = "F_TotalSaleMoney";
            this.F_TotalSaleMoney.HeaderText = "销售金额";
            this.F_TotalSaleMoney.Name = "F_TotalSaleMoney";
            //
            // F_SaleOrganId
            //
            this.F_SaleOrganId.DataPropertyName = "F_SaleOrganId";
            this.F_SaleOrganId.HeaderText = "销售机构";
            this.F_SaleOrganId.Name = "F_SaleOrganId";
            //
            // F_SaleUser
            //
            this.F_SaleUser.DataPropertyName = "F_SaleUser";
            this.F_SaleUser.HeaderText = "操作员";
            this.F_SaleUser.Name = "F_SaleUser";
            //
            // F_StateIdName
            //
            this.F_StateIdName.DataPropertyName = "F_StateId";
            this.F_StateIdName.HeaderText = "订单状态";
            this.F_StateIdName.Name = "F_StateIdName";
            //
            // F_Pay_status
            //
            this.F_Pay_status.DataPropertyName = "F_Pay_status";
            this.F_Pay_status.HeaderText = "付款状态";
            this.F_Pay_status.Name = "F_Pay_status";
            //
            // F_BookEndDate
            //
            this.F_BookEndDate.DataPropertyName = "F_BookEndDate";
            this.F_BookEndDate.HeaderText = "预订截止时间";
            this.F_BookEndDate.Name = "F_BookEndDate";
            //
            // F_BespeakDate
            //
            this.F_BespeakDate.DataPropertyName = "F_BespeakDate";
            this.F_BespeakDate.HeaderText = "预约时间";
            this.F_BespeakDate.Name = "F_BespeakDate";
            //
            // F_SalePolicyId
            //
            this.F_SalePolicyId.DataPropertyName = "F_SalePolicyId";
            this.F_SalePolicyId.HeaderText = "销售政策";
            this.F_SalePolicyId.Name = "F_SalePolicyId";
            //
            // F_PrepaidMoney
            //
            this.F_PrepaidMoney.DataPropertyName = "F_PrepaidMoney";
            this.F_PrepaidMoney.HeaderText = "预付金额";
            this.F_PrepaidMoney.Name = "F_PrepaidMoney";
            //
            // F_UseAdvance
            //
            this.F_UseAdvance.DataPropertyName = "F_UseAdvance";
            this.F_UseAdvance.HeaderText = "使用预付款";
            this.F_UseAdvance.Name = "F_UseAdvance";
            //
            // F_ArrearMoney
            //
            this.F_ArrearMoney.HeaderText = "欠款金额";
            this.F_ArrearMoney.Name = "F_ArrearMoney";
            //
            // F_SaleDate
            //
            this.F_SaleDate.DataPropertyName = "F_SaleDate";
            this.F_SaleDate.HeaderText = "销售时间";
            this.F_SaleDate.Name = "F_SaleDate";
            //
            // F_Phone
            //
            this.F_Phone.DataPropertyName = "F_Phone";
            this.F_Phone.HeaderText = "电话";
            this.F_Phone.Name = "F_Phone";
            //
            // F_Mobile
            //
            this.F_Mobile.DataPropertyName = "F_Mobile";
            this.F_Mobile.HeaderText = "手机";
            this.F_Mobile.Name = "F_Mobile";
            //
            // F_CardType
            //
            this.F_CardType.DataPropertyName = "F_CardType";
            this.F_CardType.HeaderText = "证件类型";
            this.F_CardType.Name = "F_CardType";
            //
            // F_CardNumber
            //
            this.F_CardNumber.DataPropertyName = "F_CardNumber";
            this.F_CardNumber.HeaderText = "证件号码";
            this.F_CardNumber.Name = "F_CardNumber";
            //
            // F_Address
            //
            this.F_Address.DataPropertyName = "F_Address";
            this.F_Address.HeaderText = "地址";
            this.F_Address.Name = "F_Address";
            //
            // F_PostCode
            //
            this.F_PostCode.DataPropertyName = "F_PostCode";
            this.F_PostCode.HeaderText = "邮编";
            this.F_PostCode.Name = "F_PostCode";
            //
            // F_ClinetLevelId
            //
            this.F_ClinetLevelId.DataPropertyName = "F_ClinetLevelId";
            this.F_ClinetLevelId.HeaderText = "会员等级";
            this.F_ClinetLevelId.Name = "F_ClinetLevelId";
            //
            // F_ExpressId
            //
            this.F_ExpressId.DataPropertyName = "F_ExpressId";
            this.F_ExpressId.HeaderText = "取票方式";
            this.F_ExpressId.Name = "F_ExpressId";
            //
            // F_ExpressMoney
            //
            this.F_ExpressMoney.DataPropertyName = "F_ExpressMoney";
            this.F_ExpressMoney.HeaderText = "快递费";
            this.F_ExpressMoney.Name = "F_ExpressMoney";
            //
            // F_PaymentId
            //
            this.F_PaymentId.DataPropertyName = "F_PaymentId";
            this.F_PaymentId.HeaderText = "支付方式";
            this.F_PaymentId.Name = "F_PaymentId";
            //
            // F_InvoiceTitle
            //
            this.F_InvoiceTitle.DataPropertyName = "F_InvoiceTitle";
            this.F_InvoiceTitle.HeaderText = "发票抬头";
            this.F_InvoiceTitle.Name = "F_InvoiceTitle";
            //
            // F_taxpayerno
            //
            this.F_taxpayerno.DataPropertyName = "F_Taxpayerno";
            this.F_taxpayerno.HeaderText = "纳税人识别号";
            this.F_taxpayerno.Name = "F_taxpayerno";
            //
            // F_Email
            //
            this.F_Email.DataPropertyName = "F_Email";
            this.F_Email.HeaderText = "邮箱";
            this.F_Email.Name = "F_Email";
            //
            // F_Desc
            //
            this.F_Desc.DataPropertyName = "F_Desc";
            this.F_Desc.HeaderText = "备注";
            this.F_Desc.Name = "F_Desc";
            //
            // F_BarCode
            //
            this.F_BarCode.DataPropertyName = "F_BarCode";
            this.F_BarCode.HeaderText = "条码";
            this.F_BarCode.Name = "F_BarCode";
            //
            // F_Source
            //
            this.F_Source.DataPropertyName = "F_Source";
            this.F_Source.HeaderText = "来源";
            this.F_Source.Name = "F_Source";
            //
            // F_SourcePercentage
            //
            this.F_SourcePercentage.DataPropertyName = "F_SourcePercentage";
            this.F_SourcePercentage.HeaderText = "来源比例";
            this.F_SourcePercentage.Name = "F_SourcePercentage";
            //
            // F_TypeID
            //
            this.F_TypeID.DataPropertyName = "F_TypeID";
            this.F_TypeID.HeaderText = "订单类型";
            this.F_TypeID.Name = "F_TypeID";
            //
            // F_IsNoSeat
            //
            this.F_IsNoSeat.HeaderText = "无座";
            this.F_IsNoSeat.Name = "F_IsNoSeat";
            this.F_IsNoSeat.Visible = false;
            //
            // panelControl3
            //
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Name = "panelControl3";
            //
            // pageData1
            //
            this.pageData1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageData1.Name = "pageData1";
            this.pageData1.CurrentPageChanged += new System.EventHandler(this.pageData1_CurrentPageChanged);
            //
            // The pager controls the code never reads: pageData1 pages the grid; these stay hidden.
            //
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Visible = false;
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Visible = false;
            this.btnNext.Name = "btnNext";
            this.btnNext.Visible = false;
            this.btnLast.Name = "btnLast";
            this.btnLast.Visible = false;
            this.lblPageCount.Name = "lblPageCount";
            this.lblPageCount.Visible = false;
            this.lblRecordCount.Name = "lblRecordCount";
            this.lblRecordCount.Visible = false;
            this.txtPageSize.Name = "txtPageSize";
            this.txtPageSize.Visible = false;
            this.txtCurrentPage.Name = "txtCurrentPage";
            this.txtCurrentPage.Visible = false;
            this.button1.Name = "button1";
            this.button1.Visible = false;
            this.button2.Name = "button2";
            this.button2.Visible = false;
            this.button3.Name = "button3";
            this.button3.Visible = false;
            this.button4.Name = "button4";
            this.button4.Visible = false;
            this.numericBox1.Name = "numericBox1";
            this.numericBox1.Visible = false;
            this.numericBox2.Name = "numericBox2";
            this.numericBox2.Visible = false;
            this.button5.Name = "button5";
            this.button5.Visible = false;
            this.button6.Name = "button6";
            this.button6.Visible = false;
            this.button7.Name = "button7";
            this.button7.Visible = false;
            this.button8.Name = "button8";
            this.button8.Visible = false;
            this.numericBox3.Name = "numericBox3";
            this.numericBox3.Visible = false;
            this.numericBox4.Name = "numericBox4";
            this.numericBox4.Visible = false;
            this.button9.Name = "button9";
            this.button9.Visible = false;
            this.button10.Name = "button10";
            this.button10.Visible = false;
            this.button11.Name = "button11";
            this.button11.Visible = false;
            this.button12.Name = "button12";
            this.button12.Visible = false;
            this.numericBox5.Name = "numericBox5";
            this.numericBox5.Visible = false;
            this.numericBox6.Name = "numericBox6";
            this.numericBox6.Visible = false;
            this.button13.Name = "button13";
            this.button13.Visible = false;
            this.button14.Name = "button14";
            this.button14.Visible = false;
            this.button15.Name = "button15";
            this.button15.Visible = false;
            this.button16.Name = "button16";
            this.button16.Visible = false;
            this.numericBox7.Name = "numericBox7";
            this.numericBox7.Visible = false;
            this.numericBox8.Name = "numericBox8";
            this.numericBox8.Visible = false;
            this.label1.Name = "label1";
            this.label1.Visible = false;
            this.label2.Name = "label2";
            this.label2.Visible = false;
            this.label3.Name = "label3";
            this.label3.Visible = false;
            this.label4.Name = "label4";
            this.label4.Visible = false;
            this.label5.Name = "label5";
            this.label5.Visible = false;
            this.label6.Name = "label6";
            this.label6.Visible = false;
            this.label7.Name = "label7";
            this.label7.Visible = false;
            this.label8.Name = "label8";
            this.label8.Visible = false;
            this.label9.Name = "label9";
            this.label9.Visible = false;
            this.label10.Name = "label10";
            this.label10.Visible = false;
            this.label11.Name = "label11";
            this.label11.Visible = false;
            this.label12.Name = "label12";
            this.label12.Visible = false;
            this.label13.Name = "label13";
            this.label13.Visible = false;
            this.label14.Name = "label14";
            this.label14.Visible = false;
            this.label15.Name = "label15";
            this.label15.Visible = false;
            this.label16.Name = "label16";
            this.label16.Visible = false;
            this.label17.Name = "label17";
            this.label17.Visible = false;
            this.label18.Name = "label18";
            this.label18.Visible = false;
            this.label19.Name = "label19";
            this.label19.Visible = false;
            this.label22.Name = "label22";
            this.label22.Visible = false;
            this.label23.Name = "label23";
            this.label23.Visible = false;
            this.label24.Name = "label24";
            this.label24.Visible = false;
            this.label25.Name = "label25";
            this.label25.Visible = false;
            this.label26.Name = "label26";
            this.label26.Visible = false;
            this.label27.Name = "label27";
            this.label27.Visible = false;
            this.label28.Name = "label28";
            this.label28.Visible = false;
            this.label29.Name = "label29";
            this.label29.Visible = false;
            this.label30.Name = "label30";
            this.label30.Visible = false;
            this.label31.Name = "label31";
            this.label31.Visible = false;
            this.label32.Name = "label32";
            this.label32.Visible = false;
            this.label33.Name = "label33";
            this.label33.Visible = false;
            this.label34.Name = "label34";
            this.label34.Visible = false;
            this.label35.Name = "label35";
            this.label35.Visible = false;
            //
            // panelControl4
            //
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(1000, 34);
            this.panelBook.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.label42, this.txtStartF_BookDate, this.txtStartF_BookDateTime, this.label39, this.txtEndF_BookDate, this.txtEndF_BookDateTime, this.label21, this.cbF_BookUser});
            this.panelPrint.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblF_PrintDate, this.txtStartF_PrintDate, this.txtStartF_PrintDateTime, this.label45, this.txtEndF_PrintDate, this.txtEndF_PrintDateTime, this.lblF_PrintUser, this.cbF_PrintUser});
            this.panelControl1.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.label20, this.txtPrjPlayName, this.btnFindPrjPlay, this.btnCleanPrjPlay, this.label52, this.cbF_SalePolicyId, this.label36, this.cbF_StateId, this.label38, this.txtF_OrderNo, this.label47, this.txtOrderBarCode, this.label43, this.txtOItemF_Id, this.label46, this.txtBarCode, this.lblF_Name, this.txtUserName, this.label44, this.txtUserMoble, this.label48, this.txtUserCardNo, this.label49, this.txtUserAdd, this.label50, this.txtUserDesc, this.label37, this.cbTreeF_SaleOrganId, this.label51, this.cbF_TypeID, this.label53, this.cbF_ClinetLevelId, this.label55, this.cbPay_status, this.label40, this.txtStartF_SaleDate, this.txtStartF_SaleDateTime, this.label41, this.txtEndF_SaleDate, this.txtEndF_SaleDateTime, this.label54, this.cbF_SaleUser, this.panelBook, this.panelPrint, this.btnSearch, this.btnClean, this.btnView, this.btnBookPrint, this.btnBookCancel, this.btnBatChangeCheckTime, this.btnClose});
            this.panelControl3.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.dataGridView1});
            this.panelControl4.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.pageData1, this.btnFirst, this.btnPrev, this.btnNext, this.btnLast, this.lblPageCount, this.lblRecordCount, this.txtPageSize, this.txtCurrentPage, this.button1, this.button2, this.button3, this.button4, this.numericBox1, this.numericBox2, this.button5, this.button6, this.button7, this.button8, this.numericBox3, this.numericBox4, this.button9, this.button10, this.button11, this.button12, this.numericBox5, this.numericBox6, this.button13, this.button14, this.button15, this.button16, this.numericBox7, this.numericBox8, this.label1, this.label2, this.label3, this.label4, this.label5, this.label6, this.label7, this.label8, this.label9, this.label10, this.label11, this.label12, this.label13, this.label14, this.label15, this.label16, this.label17, this.label18, this.label19, this.label22, this.label23, this.label24, this.label25, this.label26, this.label27, this.label28, this.label29, this.label30, this.label31, this.label32, this.label33, this.label34, this.label35});
            //
            // events
            //
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnClean.Click += new System.EventHandler(this.btnClean_Click);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnFindPrjPlay.Click += new System.EventHandler(this.btnFindPrjPlay_Click);
            this.btnCleanPrjPlay.Click += new System.EventHandler(this.btnCleanPrjPlay_Click);
            this.btnBookPrint.Click += new System.EventHandler(this.btnBookPrint_Click);
            this.btnBookCancel.Click += new System.EventHandler(this.btnBookCancel_Click);
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            this.btnBatChangeCheckTime.Click += new System.EventHandler(this.btnBatChangeCheckTime_Click);
            this.txtBarCode.DoubleClick += new System.EventHandler(this.txtBarCode_DoubleClick);
            this.txtBarCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarCode_KeyDown);
            this.cbF_StateId.SelectedValueChanged += new System.EventHandler(this.cbF_StateId_SelectedValueChanged);
            this.cbTreeF_SaleOrganId.SelectedValueChanged += new System.EventHandler(this.cbTreeF_SaleOrganId_SelectedValueChanged);
            //
            // frmT3SaleList
            //
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl4);
            this.Controls.Add(this.panelControl1);
            this.Name = "frmT3SaleList";
            this.Text = "订单查询";
            this.Load += new System.EventHandler(this.frmSaleList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panelBook.ResumeLayout(false);
            this.panelPrint.ResumeLayout(false);
            this.panelControl1.ResumeLayout(false);
            this.panelControl3.ResumeLayout(false);
            this.panelControl4.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private celerity.client.mvcframework.Windows.Controls.PanelControl panelControl1;
        private System.Windows.Forms.ComboBox cbF_StateId;
        private celerity.client.mvcframework.Windows.Controls.Button btnClose;
        private celerity.client.mvcframework.Windows.Controls.Button btnBookCancel;
        private celerity.client.mvcframework.Windows.Controls.Button btnBookPrint;
        private celerity.client.mvcframework.Windows.Controls.Button btnClean;
        private celerity.client.mvcframework.Windows.Controls.Button btnSearch;
        private celerity.client.mvcframework.Windows.Controls.TextBox txtPrjPlayName;
        private celerity.client.mvcframework.Windows.Controls.Label label20;
        private celerity.client.mvcframework.Windows.Controls.Label lblF_Name;
        private celerity.client.mvcframework.Windows.Controls.ComboBoxTree cbTreeF_SaleOrganId;
        private celerity.client.mvcframework.Windows.Controls.Label label38;
        private System.Windows.Forms.ComboBox cbF_TypeID;
        private celerity.client.mvcframework.Windows.Controls.TextBox txtF_OrderNo;
        private celerity.client.mvcframework.Windows.Controls.Label label37;
        private celerity.client.mvcframework.Windows.Controls.Label label36;
        private celerity.client.mvcframework.Windows.Controls.Button btnCleanPrjPlay;
        private celerity.client.mvcframework.Windows.Controls.Button btnFindPrjPlay;
        private System.Windows.Forms.DateTimePicker txtEndF_SaleDateTime;
        private System.Windows.Forms.DateTimePicker txtEndF_SaleDate;
        private System.Windows.Forms.DateTimePicker txtStartF_SaleDateTime;
        private System.Windows.Forms.DateTimePicker txtStartF_SaleDate;
        private celerity.client.mvcframework.Windows.Controls.Label label40;
        private celerity.client.mvcframework.Windows.Controls.Label label41;
        private celerity.client.mvcframework.Windows.Controls.PanelControl panelBook;
        private System.Windows.Forms.DateTimePicker txtEndF_BookDateTime;
        private System.Windows.Forms.ComboBox cbF_BookUser;
        private System.Windows.Forms.DateTimePicker txtEndF_BookDate;
        private celerity.client.mvcframework.Windows.Controls.Label label21;
        private System.Windows.Forms.DateTimePicker txtStartF_BookDateTime;
        private celerity.client.mvcframework.Windows.Controls.Label label39;
        private System.Windows.Forms.DateTimePicker txtStartF_BookDate;
        private celerity.client.mvcframework.Windows.Controls.Label label42;
        private celerity.client.mvcframework.Windows.Controls.PanelControl panelPrint;
        private System.Windows.Forms.DateTimePicker txtEndF_PrintDateTime;
        private System.Windows.Forms.ComboBox cbF_PrintUser;
        private System.Windows.Forms.DateTimePicker txtEndF_PrintDate;
        private celerity.client.mvcframework.Windows.Controls.Label lblF_PrintUser;
        private System.Windows.Forms.DateTimePicker txtStartF_PrintDateTime;
        private celerity.client.mvcframework.Windows.Controls.Label lblF_PrintDate;
        private System.Windows.Forms.DateTimePicker txtStartF_PrintDate;
        private celerity.client.mvcframework.Windows.Controls.Label label45;
        private celerity.client.mvcframework.Windows.Controls.PanelControl panelControl3;
        private System.Windows.Forms.DataGridView dataGridView1;
        private celerity.client.mvcframework.Windows.Controls.PanelControl panelControl4;
        private celerity.client.mvcframework.Windows.Controls.PageData pageData1;
        private celerity.client.mvcframework.Windows.Controls.Button btnLast;
        private celerity.client.mvcframework.Windows.Controls.Button btnNext;
        private celerity.client.mvcframework.Windows.Controls.Button btnPrev;
        private celerity.client.mvcframework.Windows.Controls.Button btnFirst;
        private celerity.client.mvcframework.Windows.Controls.Label lblPageCount;
        private celerity.client.mvcframework.Windows.Controls.Label label3;
        private celerity.client.mvcframework.Windows.Controls.Label label5;
        private celerity.client.mvcframework.Windows.Controls.Label label2;
        private celerity.client.mvcframework.Windows.Controls.Label lblRecordCount;
        private celerity.client.mvcframework.Windows.Controls.Label label4;
        private celerity.client.mvcframework.Windows.Controls.Label label1;
        private celerity.client.mvcframework.Windows.Controls.NumericBox txtPageSize;
        private celerity.client.mvcframework.Windows.Controls.NumericBox txtCurrentPage;
        private celerity.client.mvcframework.Windows.Controls.Button button1;
        private celerity.client.mvcframework.Windows.Controls.Button button2;
        private celerity.client.mvcframework.Windows.Controls.Button button3;
        private celerity.client.mvcframework.Windows.Controls.Button button4;
        private celerity.client.mvcframework.Windows.Controls.Label label6;
        private celerity.client.mvcframework.Windows.Controls.Label label7;
        private celerity.client.mvcframework.Windows.Controls.Label label8;
        private celerity.client.mvcframework.Windows.Controls.Label label9;
        private celerity.client.mvcframework.Windows.Controls.Label label10;
        private celerity.client.mvcframework.Windows.Controls.Label label11;
        private celerity.client.mvcframework.Windows.Controls.Label label12;
        private celerity.client.mvcframework.Windows.Controls.NumericBox numericBox1;
        private celerity.client.mvcframework.Windows.Controls.NumericBox numericBox2;
        private celerity.client.mvcframework.Windows.Controls.Button button5;
        private celerity.client.mvcframework.Windows.Controls.Button button6;
        private celerity.client.mvcframework.Windows.Controls.Button button7;
        private celerity.client.mvcframework.Windows.Controls.Button button8;
        private celerity.client.mvcframework.Windows.Controls.Label label13;
        private celerity.client.mvcframework.Windows.Controls.Label label14;
        private celerity.client.mvcframework.Windows.Controls.Label label15;
        private celerity.client.mvcframework.Windows.Controls.Label label16;
        private celerity.client.mvcframework.Windows.Controls.Label label17;
        private celerity.client.mvcframework.Windows.Controls.Label label18;
        private celerity.client.mvcframework.Windows.Controls.Label label19;
        private celerity.client.mvcframework.Windows.Controls.NumericBox numericBox3;
        private celerity.client.mvcframework.Windows.Controls.NumericBox numericBox4;
        private celerity.client.mvcframework.Windows.Controls.Button button9;
        private celerity.client.mvcframework.Windows.Controls.Button button10;
        private celerity.client.mvcframework.Windows.Controls.Button button11;
        private celerity.client.mvcframework.Windows.Controls.Button button12;
        private celerity.client.mvcframework.Windows.Controls.Label label22;
        private celerity.client.mvcframework.Windows.Controls.Label label23;
        private celerity.client.mvcframework.Windows.Controls.Label label24;
        private celerity.client.mvcframework.Windows.Controls.Label label25;
        private celerity.client.mvcframework.Windows.Controls.Label label26;
        private celerity.client.mvcframework.Windows.Controls.Label label27;
        private celerity.client.mvcframework.Windows.Controls.Label label28;
        private celerity.client.mvcframework.Windows.Controls.NumericBox numericBox5;
        private celerity.client.mvcframework.Windows.Controls.NumericBox numericBox6;
        private celerity.client.mvcframework.Windows.Controls.Button button13;
        private celerity.client.mvcframework.Windows.Controls.Button button14;
        private celerity.client.mvcframework.Windows.Controls.Button button15;
        private celerity.client.mvcframework.Windows.Controls.Button button16;
        private celerity.client.mvcframework.Windows.Controls.Label label29;
        private celerity.client.mvcframework.Windows.Controls.Label label30;
        private celerity.client.mvcframework.Windows.Controls.Label label31;
        private celerity.client.mvcframework.Windows.Controls.Label label32;
        private celerity.client.mvcframework.Windows.Controls.Label label33;
        private celerity.client.mvcframework.Windows.Controls.Label label34;
        private celerity.client.mvcframework.Windows.Controls.Label label35;
        private celerity.client.mvcframework.Windows.Controls.NumericBox numericBox7;
        private celerity.client.mvcframework.Windows.Controls.NumericBox numericBox8;
        private celerity.client.mvcframework.Windows.Controls.Button btnView;
        private celerity.client.mvcframework.Windows.Controls.Label label43;
        private celerity.client.mvcframework.Windows.Controls.NumericBox txtOItemF_Id;
        private celerity.client.mvcframework.Windows.Controls.Label label46;
        private celerity.client.mvcframework.Windows.Controls.Label label44;
        private celerity.client.mvcframework.Windows.Controls.TextBox txtUserMoble;
        private celerity.client.mvcframework.Windows.Controls.TextBox txtOrderBarCode;
        private celerity.client.mvcframework.Windows.Controls.Label label47;
        private celerity.client.mvcframework.Windows.Controls.TextBox txtUserName;
        private celerity.client.mvcframework.Windows.Controls.TextBox txtUserDesc;
        private celerity.client.mvcframework.Windows.Controls.TextBox txtUserAdd;
        private celerity.client.mvcframework.Windows.Controls.TextBox txtUserCardNo;
        private celerity.client.mvcframework.Windows.Controls.Label label51;
        private celerity.client.mvcframework.Windows.Controls.Label label50;
        private celerity.client.mvcframework.Windows.Controls.Label label48;
        private celerity.client.mvcframework.Windows.Controls.Label label49;
        private System.Windows.Forms.ComboBox cbF_SalePolicyId;
        private celerity.client.mvcframework.Windows.Controls.Label label52;
        private celerity.client.mvcframework.Windows.Controls.Button btnBatChangeCheckTime;
        private System.Windows.Forms.ComboBox cbF_ClinetLevelId;
        private celerity.client.mvcframework.Windows.Controls.Label label53;
        private System.Windows.Forms.TextBox txtBarCode;
        private System.Windows.Forms.ComboBox cbF_SaleUser;
        private celerity.client.mvcframework.Windows.Controls.Label label54;
        private System.Windows.Forms.ComboBox cbPay_status;
        private celerity.client.mvcframework.Windows.Controls.Label label55;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_StateId;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_OrderNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_PrjPlayId;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_ClinetName;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_TotalCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_TotalMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_AmountMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_TotalSaleMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_SaleOrganId;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_SaleUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_StateIdName;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_Pay_status;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_BookEndDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_BespeakDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_SalePolicyId;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_PrepaidMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_UseAdvance;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_ArrearMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_SaleDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_Phone;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_Mobile;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CardType;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CardNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_Address;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_PostCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_ClinetLevelId;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_ExpressId;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_ExpressMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_PaymentId;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_InvoiceTitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_taxpayerno;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_Email;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_Desc;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_BarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_Source;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_SourcePercentage;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_TypeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_IsNoSeat;
    }
}
