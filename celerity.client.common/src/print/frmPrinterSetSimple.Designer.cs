namespace celerity.client.common.print
{
    partial class frmPrinterSetSimple
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrinterSetSimple));
            this.panelControl2 = new celerity.client.mvcframework.Windows.Controls.PanelControl(this.components);
            this.btnCancel = new celerity.client.mvcframework.Windows.Controls.Button(this.components);
            this.cbxDefault = new celerity.client.mvcframework.Windows.Controls.CheckBox(this.components);
            this.btnOk = new celerity.client.mvcframework.Windows.Controls.Button(this.components);
            this.label19 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.panelControl1 = new celerity.client.mvcframework.Windows.Controls.PanelControl(this.components);
            this.groupBoxRFID = new System.Windows.Forms.GroupBox();
            this.checkBoxIsIniRfid = new System.Windows.Forms.CheckBox();
            this.numericUpDownStopWaitSecond = new System.Windows.Forms.NumericUpDown();
            this.checkBoxIsCheckErrorStop = new System.Windows.Forms.CheckBox();
            this.comboBoxIniRfidMarkPrinter = new celerity.client.mvcframework.Windows.Controls.ComboBox(this.components);
            this.comboBoxCheckMarkPrinter = new celerity.client.mvcframework.Windows.Controls.ComboBox(this.components);
            this.txtCheckLogPath = new celerity.client.mvcframework.Windows.Controls.TextBox(this.components);
            this.label60 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.btnSelectFolder = new celerity.client.mvcframework.Windows.Controls.Button(this.components);
            this.checkBoxIsIniRfidPrintMark = new System.Windows.Forms.CheckBox();
            this.checkBoxIsPrintCheckMark = new System.Windows.Forms.CheckBox();
            this.checkBoxIsWriteDebugInfo = new System.Windows.Forms.CheckBox();
            this.checkBoxIsPrintedCheck = new System.Windows.Forms.CheckBox();
            this.comboBoxCheckRfidQrCheckOrder = new System.Windows.Forms.ComboBox();
            this.comboBoxCheckQrSacnTypeId = new System.Windows.Forms.ComboBox();
            this.comboBoxIniRfidTypeId = new System.Windows.Forms.ComboBox();
            this.comboBoxCheckRfidTypeId = new System.Windows.Forms.ComboBox();
            this.comboBoxCheckQrSacnCom = new System.Windows.Forms.ComboBox();
            this.comboBoxCheckMarkPrinterRoate = new System.Windows.Forms.ComboBox();
            this.comboBoxIniRfidCom = new System.Windows.Forms.ComboBox();
            this.comboBoxCheckRfidCom = new System.Windows.Forms.ComboBox();
            this.label57 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label59 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label61 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label67 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label56 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label58 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label62 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label63 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label64 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label65 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label66 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.numericUpDownCheckMarkPrinterZoom = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownCheckMarkPrinterTranslateDX = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownCheckMarkPrinterTranslateDY = new System.Windows.Forms.NumericUpDown();
            this.cbCardReaderTypeId = new System.Windows.Forms.ComboBox();
            this.cbRfidCom = new System.Windows.Forms.ComboBox();
            this.cbPayActionBaseCode = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbbTicketPrinter6 = new celerity.client.mvcframework.Windows.Controls.ComboBox(this.components);
            this.cbbTicketPrinter5 = new celerity.client.mvcframework.Windows.Controls.ComboBox(this.components);
            this.cbbTicketPrinter4 = new celerity.client.mvcframework.Windows.Controls.ComboBox(this.components);
            this.cbbTicketPrinter3 = new celerity.client.mvcframework.Windows.Controls.ComboBox(this.components);
            this.cbbTicketPrinter2 = new celerity.client.mvcframework.Windows.Controls.ComboBox(this.components);
            this.cbbTicketPrinter = new celerity.client.mvcframework.Windows.Controls.ComboBox(this.components);
            this.cbRoate6 = new System.Windows.Forms.ComboBox();
            this.cbRoate5 = new System.Windows.Forms.ComboBox();
            this.checkBoxIsValidPrinterStatus = new System.Windows.Forms.CheckBox();
            this.cbRoate4 = new System.Windows.Forms.ComboBox();
            this.cbRoate3 = new System.Windows.Forms.ComboBox();
            this.cbRoate2 = new System.Windows.Forms.ComboBox();
            this.cbRoate = new System.Windows.Forms.ComboBox();
            this.numericUpDownPrinterZoom6 = new System.Windows.Forms.NumericUpDown();
            this.label33 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.numericUpDownPrinterZoom5 = new System.Windows.Forms.NumericUpDown();
            this.label31 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.numericUpDownPrinterZoom4 = new System.Windows.Forms.NumericUpDown();
            this.label29 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label39 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.numericUpDownPrinterZoom3 = new System.Windows.Forms.NumericUpDown();
            this.label38 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.txtTranslateDX6 = new System.Windows.Forms.NumericUpDown();
            this.label27 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.txtTranslateDY6 = new System.Windows.Forms.NumericUpDown();
            this.label37 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.txtTranslateDX5 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownPrinterZoom2 = new System.Windows.Forms.NumericUpDown();
            this.txtTranslateDY5 = new System.Windows.Forms.NumericUpDown();
            this.label36 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.txtTranslateDX4 = new System.Windows.Forms.NumericUpDown();
            this.label25 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.txtTranslateDY4 = new System.Windows.Forms.NumericUpDown();
            this.label35 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.txtTranslateDY3 = new System.Windows.Forms.NumericUpDown();
            this.txtTranslateDY2 = new System.Windows.Forms.NumericUpDown();
            this.txtTranslateDX3 = new System.Windows.Forms.NumericUpDown();
            this.txtTranslateDX2 = new System.Windows.Forms.NumericUpDown();
            this.txtTranslateDY = new System.Windows.Forms.NumericUpDown();
            this.txtTranslateDX = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownPrinterZoom = new System.Windows.Forms.NumericUpDown();
            this.label51 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label49 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label47 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label45 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label43 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label40 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label34 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label22 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label18 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label32 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label23 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label30 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label16 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label28 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label14 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label26 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label12 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label24 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label10 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label50 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label48 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label46 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label44 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label42 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label41 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label21 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label17 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label15 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label13 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label11 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label9 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label3 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.txtTicketPrinterDPI6 = new celerity.client.mvcframework.Windows.Controls.NumericBox(this.components);
            this.txtTicketPrinterDPI5 = new celerity.client.mvcframework.Windows.Controls.NumericBox(this.components);
            this.txtTicketPrinterDPI4 = new celerity.client.mvcframework.Windows.Controls.NumericBox(this.components);
            this.txtTicketPrinterDPI3 = new celerity.client.mvcframework.Windows.Controls.NumericBox(this.components);
            this.label4 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.txtTicketPrinterDPI2 = new celerity.client.mvcframework.Windows.Controls.NumericBox(this.components);
            this.txtTicketPrinterDPI = new celerity.client.mvcframework.Windows.Controls.NumericBox(this.components);
            this.label53 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.ckCashBox = new System.Windows.Forms.CheckBox();
            this.checkBoxIsDialogValidPrinter = new System.Windows.Forms.CheckBox();
            this.ckIsCheckBox = new System.Windows.Forms.CheckBox();
            this.ckPrintBState = new System.Windows.Forms.CheckBox();
            this.txtPaperPrinterDPI = new celerity.client.mvcframework.Windows.Controls.NumericBox(this.components);
            this.txtBillPrinterDPI = new celerity.client.mvcframework.Windows.Controls.NumericBox(this.components);
            this.cbbPosPrinter = new celerity.client.mvcframework.Windows.Controls.ComboBox(this.components);
            this.cbbPaperPrinter = new celerity.client.mvcframework.Windows.Controls.ComboBox(this.components);
            this.cbbBillPrinter = new celerity.client.mvcframework.Windows.Controls.ComboBox(this.components);
            this.label6 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label52 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label5 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label54 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label20 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label2 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label7 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label1 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label55 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.txtPosPrintWidth = new System.Windows.Forms.NumericUpDown();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cbSaleOrderPrinter = new celerity.client.mvcframework.Windows.Controls.ComboBox(this.components);
            this.label8 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label68 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.txtSaleOrderPrintCount = new System.Windows.Forms.NumericUpDown();
            this.label69 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.groupBoxRFID.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStopWaitSecond)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCheckMarkPrinterZoom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCheckMarkPrinterTranslateDX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCheckMarkPrinterTranslateDY)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPrinterZoom6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPrinterZoom5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPrinterZoom4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPrinterZoom3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTranslateDX6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTranslateDY6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTranslateDX5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPrinterZoom2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTranslateDY5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTranslateDX4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTranslateDY4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTranslateDY3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTranslateDY2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTranslateDX3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTranslateDX2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTranslateDY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTranslateDX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPrinterZoom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPosPrintWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaleOrderPrintCount)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnCancel);
            this.panelControl2.Controls.Add(this.cbxDefault);
            this.panelControl2.Controls.Add(this.btnOk);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 606);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1004, 31);
            this.panelControl2.TabIndex = 13;
            // 
            // btnCancel
            // 
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(466, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RightEnabled = true;
            this.btnCancel.Size = new System.Drawing.Size(76, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消(&Z)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // cbxDefault
            // 
            this.cbxDefault.Checked = true;
            this.cbxDefault.CheckedValue = "Y";
            this.cbxDefault.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxDefault.Location = new System.Drawing.Point(7, 6);
            this.cbxDefault.Name = "cbxDefault";
            this.cbxDefault.Size = new System.Drawing.Size(107, 18);
            this.cbxDefault.TabIndex = 0;
            this.cbxDefault.Text = "保存当前设置";
            this.cbxDefault.UnCheckedValue = "N";
            this.cbxDefault.Value = "Y";
            // 
            // btnOk
            // 
            this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.Image")));
            this.btnOk.Location = new System.Drawing.Point(361, 3);
            this.btnOk.Name = "btnOk";
            this.btnOk.RightEnabled = true;
            this.btnOk.Size = new System.Drawing.Size(76, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "确定(&K)";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // label19
            // 
            this.label19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label19.Location = new System.Drawing.Point(567, 387);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(280, 23);
            this.label19.TabIndex = 7;
            this.label19.Text = "*钱箱、流水单打印内容请在流水单模板中设置";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.cbSaleOrderPrinter);
            this.panelControl1.Controls.Add(this.label8);
            this.panelControl1.Controls.Add(this.label68);
            this.panelControl1.Controls.Add(this.txtSaleOrderPrintCount);
            this.panelControl1.Controls.Add(this.groupBoxRFID);
            this.panelControl1.Controls.Add(this.cbCardReaderTypeId);
            this.panelControl1.Controls.Add(this.cbRfidCom);
            this.panelControl1.Controls.Add(this.cbPayActionBaseCode);
            this.panelControl1.Controls.Add(this.groupBox1);
            this.panelControl1.Controls.Add(this.label53);
            this.panelControl1.Controls.Add(this.ckCashBox);
            this.panelControl1.Controls.Add(this.checkBoxIsDialogValidPrinter);
            this.panelControl1.Controls.Add(this.label69);
            this.panelControl1.Controls.Add(this.label19);
            this.panelControl1.Controls.Add(this.ckIsCheckBox);
            this.panelControl1.Controls.Add(this.ckPrintBState);
            this.panelControl1.Controls.Add(this.txtPaperPrinterDPI);
            this.panelControl1.Controls.Add(this.txtBillPrinterDPI);
            this.panelControl1.Controls.Add(this.cbbPosPrinter);
            this.panelControl1.Controls.Add(this.cbbPaperPrinter);
            this.panelControl1.Controls.Add(this.cbbBillPrinter);
            this.panelControl1.Controls.Add(this.label6);
            this.panelControl1.Controls.Add(this.label52);
            this.panelControl1.Controls.Add(this.label5);
            this.panelControl1.Controls.Add(this.label54);
            this.panelControl1.Controls.Add(this.label20);
            this.panelControl1.Controls.Add(this.label2);
            this.panelControl1.Controls.Add(this.label7);
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.label55);
            this.panelControl1.Controls.Add(this.txtPosPrintWidth);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1004, 637);
            this.panelControl1.TabIndex = 12;
            // 
            // groupBoxRFID
            // 
            this.groupBoxRFID.Controls.Add(this.checkBoxIsIniRfid);
            this.groupBoxRFID.Controls.Add(this.numericUpDownStopWaitSecond);
            this.groupBoxRFID.Controls.Add(this.checkBoxIsCheckErrorStop);
            this.groupBoxRFID.Controls.Add(this.comboBoxIniRfidMarkPrinter);
            this.groupBoxRFID.Controls.Add(this.comboBoxCheckMarkPrinter);
            this.groupBoxRFID.Controls.Add(this.txtCheckLogPath);
            this.groupBoxRFID.Controls.Add(this.label60);
            this.groupBoxRFID.Controls.Add(this.btnSelectFolder);
            this.groupBoxRFID.Controls.Add(this.checkBoxIsIniRfidPrintMark);
            this.groupBoxRFID.Controls.Add(this.checkBoxIsPrintCheckMark);
            this.groupBoxRFID.Controls.Add(this.checkBoxIsWriteDebugInfo);
            this.groupBoxRFID.Controls.Add(this.checkBoxIsPrintedCheck);
            this.groupBoxRFID.Controls.Add(this.comboBoxCheckRfidQrCheckOrder);
            this.groupBoxRFID.Controls.Add(this.comboBoxCheckQrSacnTypeId);
            this.groupBoxRFID.Controls.Add(this.comboBoxIniRfidTypeId);
            this.groupBoxRFID.Controls.Add(this.comboBoxCheckRfidTypeId);
            this.groupBoxRFID.Controls.Add(this.comboBoxCheckQrSacnCom);
            this.groupBoxRFID.Controls.Add(this.comboBoxCheckMarkPrinterRoate);
            this.groupBoxRFID.Controls.Add(this.comboBoxIniRfidCom);
            this.groupBoxRFID.Controls.Add(this.comboBoxCheckRfidCom);
            this.groupBoxRFID.Controls.Add(this.label57);
            this.groupBoxRFID.Controls.Add(this.label59);
            this.groupBoxRFID.Controls.Add(this.label61);
            this.groupBoxRFID.Controls.Add(this.label67);
            this.groupBoxRFID.Controls.Add(this.label56);
            this.groupBoxRFID.Controls.Add(this.label58);
            this.groupBoxRFID.Controls.Add(this.label62);
            this.groupBoxRFID.Controls.Add(this.label63);
            this.groupBoxRFID.Controls.Add(this.label64);
            this.groupBoxRFID.Controls.Add(this.label65);
            this.groupBoxRFID.Controls.Add(this.label66);
            this.groupBoxRFID.Controls.Add(this.numericUpDownCheckMarkPrinterZoom);
            this.groupBoxRFID.Controls.Add(this.numericUpDownCheckMarkPrinterTranslateDX);
            this.groupBoxRFID.Controls.Add(this.numericUpDownCheckMarkPrinterTranslateDY);
            this.groupBoxRFID.Location = new System.Drawing.Point(12, 450);
            this.groupBoxRFID.Name = "groupBoxRFID";
            this.groupBoxRFID.Size = new System.Drawing.Size(987, 152);
            this.groupBoxRFID.TabIndex = 13;
            this.groupBoxRFID.TabStop = false;
            this.groupBoxRFID.Text = "RRID出票校验设备设置，检测芯片损害或打印跳票问题";
            // 
            // checkBoxIsIniRfid
            // 
            this.checkBoxIsIniRfid.AutoSize = true;
            this.checkBoxIsIniRfid.Checked = true;
            this.checkBoxIsIniRfid.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxIsIniRfid.Location = new System.Drawing.Point(14, 121);
            this.checkBoxIsIniRfid.Name = "checkBoxIsIniRfid";
            this.checkBoxIsIniRfid.Size = new System.Drawing.Size(204, 16);
            this.checkBoxIsIniRfid.TabIndex = 13;
            this.checkBoxIsIniRfid.Text = "是否初始化RFID标签  读卡器类型";
            this.checkBoxIsIniRfid.UseVisualStyleBackColor = true;
            // 
            // numericUpDownStopWaitSecond
            // 
            this.numericUpDownStopWaitSecond.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownStopWaitSecond.Location = new System.Drawing.Point(146, 55);
            this.numericUpDownStopWaitSecond.Maximum = new decimal(new int[] {
            20000,
            0,
            0,
            0});
            this.numericUpDownStopWaitSecond.Minimum = new decimal(new int[] {
            20000,
            0,
            0,
            -2147483648});
            this.numericUpDownStopWaitSecond.Name = "numericUpDownStopWaitSecond";
            this.numericUpDownStopWaitSecond.Size = new System.Drawing.Size(59, 21);
            this.numericUpDownStopWaitSecond.TabIndex = 10;
            this.toolTip1.SetToolTip(this.numericUpDownStopWaitSecond, "小于0，表示暂停，不会倒计时自动选择。");
            this.numericUpDownStopWaitSecond.Value = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            // 
            // checkBoxIsCheckErrorStop
            // 
            this.checkBoxIsCheckErrorStop.AutoSize = true;
            this.checkBoxIsCheckErrorStop.Checked = true;
            this.checkBoxIsCheckErrorStop.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxIsCheckErrorStop.Location = new System.Drawing.Point(13, 57);
            this.checkBoxIsCheckErrorStop.Name = "checkBoxIsCheckErrorStop";
            this.checkBoxIsCheckErrorStop.Size = new System.Drawing.Size(132, 16);
            this.checkBoxIsCheckErrorStop.TabIndex = 13;
            this.checkBoxIsCheckErrorStop.Text = "校验失败后暂停秒数";
            this.checkBoxIsCheckErrorStop.UseVisualStyleBackColor = true;
            // 
            // comboBoxIniRfidMarkPrinter
            // 
            this.comboBoxIniRfidMarkPrinter.AddBlankItem = false;
            this.comboBoxIniRfidMarkPrinter.AllowNull = true;
            this.comboBoxIniRfidMarkPrinter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxIniRfidMarkPrinter.BackColor = System.Drawing.Color.White;
            this.comboBoxIniRfidMarkPrinter.Display2ndColumn = null;
            this.comboBoxIniRfidMarkPrinter.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxIniRfidMarkPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIniRfidMarkPrinter.Location = new System.Drawing.Point(757, 118);
            this.comboBoxIniRfidMarkPrinter.Mnemonic = null;
            this.comboBoxIniRfidMarkPrinter.Name = "comboBoxIniRfidMarkPrinter";
            this.comboBoxIniRfidMarkPrinter.ReadOnly = false;
            this.comboBoxIniRfidMarkPrinter.Size = new System.Drawing.Size(224, 22);
            this.comboBoxIniRfidMarkPrinter.TabIndex = 0;
            this.comboBoxIniRfidMarkPrinter.SelectedValueChanged += new System.EventHandler(this.comboBoxIniRfidMarkPrinter_SelectedValueChanged);
            // 
            // comboBoxCheckMarkPrinter
            // 
            this.comboBoxCheckMarkPrinter.AddBlankItem = false;
            this.comboBoxCheckMarkPrinter.AllowNull = true;
            this.comboBoxCheckMarkPrinter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxCheckMarkPrinter.BackColor = System.Drawing.Color.White;
            this.comboBoxCheckMarkPrinter.Display2ndColumn = null;
            this.comboBoxCheckMarkPrinter.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxCheckMarkPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCheckMarkPrinter.Location = new System.Drawing.Point(291, 23);
            this.comboBoxCheckMarkPrinter.Mnemonic = null;
            this.comboBoxCheckMarkPrinter.Name = "comboBoxCheckMarkPrinter";
            this.comboBoxCheckMarkPrinter.ReadOnly = false;
            this.comboBoxCheckMarkPrinter.Size = new System.Drawing.Size(279, 22);
            this.comboBoxCheckMarkPrinter.TabIndex = 0;
            this.comboBoxCheckMarkPrinter.SelectedValueChanged += new System.EventHandler(this.comboBoxCheckMarkPrinter_SelectedValueChanged);
            // 
            // txtCheckLogPath
            // 
            this.txtCheckLogPath.AllowNull = true;
            this.txtCheckLogPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCheckLogPath.BackColor = System.Drawing.SystemColors.Window;
            this.txtCheckLogPath.CheckRegular = "";
            this.txtCheckLogPath.Format = null;
            this.txtCheckLogPath.FormatInfo = null;
            this.txtCheckLogPath.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtCheckLogPath.IsAllowChineseChar = true;
            this.txtCheckLogPath.IsTextTrim = true;
            this.txtCheckLogPath.Location = new System.Drawing.Point(542, 55);
            this.txtCheckLogPath.MaxByte = 65534;
            this.txtCheckLogPath.Name = "txtCheckLogPath";
            this.txtCheckLogPath.ReadOnly = true;
            this.txtCheckLogPath.RegErrMsg = "RegularExpressionVerifyError";
            this.txtCheckLogPath.Size = new System.Drawing.Size(380, 21);
            this.txtCheckLogPath.TabIndex = 50;
            this.txtCheckLogPath.Text = "C:\\Log";
            this.txtCheckLogPath.Value = null;
            // 
            // label60
            // 
            this.label60.Location = new System.Drawing.Point(468, 54);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(75, 23);
            this.label60.TabIndex = 49;
            this.label60.Text = "日志路径：";
            this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnSelectFolder
            // 
            this.btnSelectFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectFolder.Image = celerity.client.common.Properties.Resources.展开;
            this.btnSelectFolder.Location = new System.Drawing.Point(928, 54);
            this.btnSelectFolder.Name = "btnSelectFolder";
            this.btnSelectFolder.RightEnabled = true;
            this.btnSelectFolder.Size = new System.Drawing.Size(47, 23);
            this.btnSelectFolder.TabIndex = 48;
            this.btnSelectFolder.Tag = "";
            this.btnSelectFolder.Text = "…";
            this.btnSelectFolder.ToolTip = "选择检票数据";
            this.btnSelectFolder.Click += new System.EventHandler(this.btnSelectFolder_Click);
            // 
            // checkBoxIsIniRfidPrintMark
            // 
            this.checkBoxIsIniRfidPrintMark.AutoSize = true;
            this.checkBoxIsIniRfidPrintMark.Location = new System.Drawing.Point(583, 121);
            this.checkBoxIsIniRfidPrintMark.Name = "checkBoxIsIniRfidPrintMark";
            this.checkBoxIsIniRfidPrintMark.Size = new System.Drawing.Size(186, 16);
            this.checkBoxIsIniRfidPrintMark.TabIndex = 13;
            this.checkBoxIsIniRfidPrintMark.Text = "是否打印初始化标记 打印机：";
            this.checkBoxIsIniRfidPrintMark.UseVisualStyleBackColor = true;
            this.checkBoxIsIniRfidPrintMark.CheckedChanged += new System.EventHandler(this.checkBoxIsPrintCheckMark_CheckedChanged);
            // 
            // checkBoxIsPrintCheckMark
            // 
            this.checkBoxIsPrintCheckMark.AutoSize = true;
            this.checkBoxIsPrintCheckMark.Location = new System.Drawing.Point(127, 26);
            this.checkBoxIsPrintCheckMark.Name = "checkBoxIsPrintCheckMark";
            this.checkBoxIsPrintCheckMark.Size = new System.Drawing.Size(174, 16);
            this.checkBoxIsPrintCheckMark.TabIndex = 13;
            this.checkBoxIsPrintCheckMark.Text = "是否打印校验标记 打印机：";
            this.checkBoxIsPrintCheckMark.UseVisualStyleBackColor = true;
            this.checkBoxIsPrintCheckMark.CheckedChanged += new System.EventHandler(this.checkBoxIsPrintCheckMark_CheckedChanged);
            // 
            // checkBoxIsWriteDebugInfo
            // 
            this.checkBoxIsWriteDebugInfo.AutoSize = true;
            this.checkBoxIsWriteDebugInfo.Location = new System.Drawing.Point(826, 89);
            this.checkBoxIsWriteDebugInfo.Name = "checkBoxIsWriteDebugInfo";
            this.checkBoxIsWriteDebugInfo.Size = new System.Drawing.Size(96, 16);
            this.checkBoxIsWriteDebugInfo.TabIndex = 13;
            this.checkBoxIsWriteDebugInfo.Text = "记录调试日志";
            this.checkBoxIsWriteDebugInfo.UseVisualStyleBackColor = true;
            this.checkBoxIsWriteDebugInfo.CheckedChanged += new System.EventHandler(this.checkBoxIsPrintedCheck_CheckedChanged);
            // 
            // checkBoxIsPrintedCheck
            // 
            this.checkBoxIsPrintedCheck.AutoSize = true;
            this.checkBoxIsPrintedCheck.Location = new System.Drawing.Point(13, 26);
            this.checkBoxIsPrintedCheck.Name = "checkBoxIsPrintedCheck";
            this.checkBoxIsPrintedCheck.Size = new System.Drawing.Size(108, 16);
            this.checkBoxIsPrintedCheck.TabIndex = 13;
            this.checkBoxIsPrintedCheck.Text = "出票后同步校验";
            this.checkBoxIsPrintedCheck.UseVisualStyleBackColor = true;
            this.checkBoxIsPrintedCheck.CheckedChanged += new System.EventHandler(this.checkBoxIsPrintedCheck_CheckedChanged);
            // 
            // comboBoxCheckRfidQrCheckOrder
            // 
            this.comboBoxCheckRfidQrCheckOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCheckRfidQrCheckOrder.FormattingEnabled = true;
            this.comboBoxCheckRfidQrCheckOrder.Location = new System.Drawing.Point(316, 55);
            this.comboBoxCheckRfidQrCheckOrder.Name = "comboBoxCheckRfidQrCheckOrder";
            this.comboBoxCheckRfidQrCheckOrder.Size = new System.Drawing.Size(148, 20);
            this.comboBoxCheckRfidQrCheckOrder.TabIndex = 12;
            // 
            // comboBoxCheckQrSacnTypeId
            // 
            this.comboBoxCheckQrSacnTypeId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCheckQrSacnTypeId.FormattingEnabled = true;
            this.comboBoxCheckQrSacnTypeId.Location = new System.Drawing.Point(510, 87);
            this.comboBoxCheckQrSacnTypeId.Name = "comboBoxCheckQrSacnTypeId";
            this.comboBoxCheckQrSacnTypeId.Size = new System.Drawing.Size(135, 20);
            this.comboBoxCheckQrSacnTypeId.TabIndex = 12;
            // 
            // comboBoxIniRfidTypeId
            // 
            this.comboBoxIniRfidTypeId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIniRfidTypeId.FormattingEnabled = true;
            this.comboBoxIniRfidTypeId.Location = new System.Drawing.Point(224, 120);
            this.comboBoxIniRfidTypeId.Name = "comboBoxIniRfidTypeId";
            this.comboBoxIniRfidTypeId.Size = new System.Drawing.Size(149, 20);
            this.comboBoxIniRfidTypeId.TabIndex = 12;
            // 
            // comboBoxCheckRfidTypeId
            // 
            this.comboBoxCheckRfidTypeId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCheckRfidTypeId.FormattingEnabled = true;
            this.comboBoxCheckRfidTypeId.Location = new System.Drawing.Point(118, 86);
            this.comboBoxCheckRfidTypeId.Name = "comboBoxCheckRfidTypeId";
            this.comboBoxCheckRfidTypeId.Size = new System.Drawing.Size(135, 20);
            this.comboBoxCheckRfidTypeId.TabIndex = 12;
            // 
            // comboBoxCheckQrSacnCom
            // 
            this.comboBoxCheckQrSacnCom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCheckQrSacnCom.FormattingEnabled = true;
            this.comboBoxCheckQrSacnCom.Location = new System.Drawing.Point(740, 87);
            this.comboBoxCheckQrSacnCom.Name = "comboBoxCheckQrSacnCom";
            this.comboBoxCheckQrSacnCom.Size = new System.Drawing.Size(68, 20);
            this.comboBoxCheckQrSacnCom.TabIndex = 12;
            // 
            // comboBoxCheckMarkPrinterRoate
            // 
            this.comboBoxCheckMarkPrinterRoate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxCheckMarkPrinterRoate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCheckMarkPrinterRoate.FormattingEnabled = true;
            this.comboBoxCheckMarkPrinterRoate.Location = new System.Drawing.Point(709, 24);
            this.comboBoxCheckMarkPrinterRoate.Name = "comboBoxCheckMarkPrinterRoate";
            this.comboBoxCheckMarkPrinterRoate.Size = new System.Drawing.Size(87, 20);
            this.comboBoxCheckMarkPrinterRoate.TabIndex = 79;
            // 
            // comboBoxIniRfidCom
            // 
            this.comboBoxIniRfidCom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIniRfidCom.FormattingEnabled = true;
            this.comboBoxIniRfidCom.Location = new System.Drawing.Point(511, 119);
            this.comboBoxIniRfidCom.Name = "comboBoxIniRfidCom";
            this.comboBoxIniRfidCom.Size = new System.Drawing.Size(68, 20);
            this.comboBoxIniRfidCom.TabIndex = 12;
            // 
            // comboBoxCheckRfidCom
            // 
            this.comboBoxCheckRfidCom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCheckRfidCom.FormattingEnabled = true;
            this.comboBoxCheckRfidCom.Location = new System.Drawing.Point(343, 87);
            this.comboBoxCheckRfidCom.Name = "comboBoxCheckRfidCom";
            this.comboBoxCheckRfidCom.Size = new System.Drawing.Size(68, 20);
            this.comboBoxCheckRfidCom.TabIndex = 12;
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(414, 86);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(98, 23);
            this.label57.TabIndex = 8;
            this.label57.Text = "扫码读头型号：";
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label59
            // 
            this.label59.Location = new System.Drawing.Point(209, 54);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(114, 23);
            this.label59.TabIndex = 8;
            this.label59.Text = "RFID/QR检验顺序：";
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label61
            // 
            this.label61.Location = new System.Drawing.Point(651, 86);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(94, 23);
            this.label61.TabIndex = 8;
            this.label61.Text = "扫码通讯端口：";
            this.label61.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label67
            // 
            this.label67.Location = new System.Drawing.Point(378, 118);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(135, 23);
            this.label67.TabIndex = 8;
            this.label67.Text = "RFID初始化通讯端口：";
            this.label67.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(12, 85);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(109, 23);
            this.label56.TabIndex = 8;
            this.label56.Text = "RFID读卡器类型：";
            this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label58
            // 
            this.label58.Location = new System.Drawing.Point(254, 86);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(94, 23);
            this.label58.TabIndex = 8;
            this.label58.Text = "RFID通讯端口：";
            this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label62
            // 
            this.label62.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(663, 28);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(11, 12);
            this.label62.TabIndex = 7;
            this.label62.Text = "%";
            this.label62.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label63
            // 
            this.label63.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(906, 28);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(11, 12);
            this.label63.TabIndex = 7;
            this.label63.Text = "Y";
            this.label63.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label64
            // 
            this.label64.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(576, 28);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(29, 12);
            this.label64.TabIndex = 7;
            this.label64.Text = "缩放";
            this.label64.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label65
            // 
            this.label65.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(680, 28);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(29, 12);
            this.label65.TabIndex = 7;
            this.label65.Text = "旋转";
            this.label65.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label66
            // 
            this.label66.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(802, 28);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(35, 12);
            this.label66.TabIndex = 7;
            this.label66.Text = "偏移X";
            this.label66.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numericUpDownCheckMarkPrinterZoom
            // 
            this.numericUpDownCheckMarkPrinterZoom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownCheckMarkPrinterZoom.Location = new System.Drawing.Point(608, 24);
            this.numericUpDownCheckMarkPrinterZoom.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numericUpDownCheckMarkPrinterZoom.Name = "numericUpDownCheckMarkPrinterZoom";
            this.numericUpDownCheckMarkPrinterZoom.Size = new System.Drawing.Size(49, 21);
            this.numericUpDownCheckMarkPrinterZoom.TabIndex = 10;
            this.numericUpDownCheckMarkPrinterZoom.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // numericUpDownCheckMarkPrinterTranslateDX
            // 
            this.numericUpDownCheckMarkPrinterTranslateDX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownCheckMarkPrinterTranslateDX.Location = new System.Drawing.Point(839, 24);
            this.numericUpDownCheckMarkPrinterTranslateDX.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numericUpDownCheckMarkPrinterTranslateDX.Name = "numericUpDownCheckMarkPrinterTranslateDX";
            this.numericUpDownCheckMarkPrinterTranslateDX.Size = new System.Drawing.Size(59, 21);
            this.numericUpDownCheckMarkPrinterTranslateDX.TabIndex = 10;
            // 
            // numericUpDownCheckMarkPrinterTranslateDY
            // 
            this.numericUpDownCheckMarkPrinterTranslateDY.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownCheckMarkPrinterTranslateDY.Location = new System.Drawing.Point(916, 24);
            this.numericUpDownCheckMarkPrinterTranslateDY.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numericUpDownCheckMarkPrinterTranslateDY.Name = "numericUpDownCheckMarkPrinterTranslateDY";
            this.numericUpDownCheckMarkPrinterTranslateDY.Size = new System.Drawing.Size(59, 21);
            this.numericUpDownCheckMarkPrinterTranslateDY.TabIndex = 10;
            // 
            // cbCardReaderTypeId
            // 
            this.cbCardReaderTypeId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCardReaderTypeId.FormattingEnabled = true;
            this.cbCardReaderTypeId.Location = new System.Drawing.Point(181, 417);
            this.cbCardReaderTypeId.Name = "cbCardReaderTypeId";
            this.cbCardReaderTypeId.Size = new System.Drawing.Size(380, 20);
            this.cbCardReaderTypeId.TabIndex = 12;
            // 
            // cbRfidCom
            // 
            this.cbRfidCom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRfidCom.FormattingEnabled = true;
            this.cbRfidCom.Location = new System.Drawing.Point(661, 416);
            this.cbRfidCom.Name = "cbRfidCom";
            this.cbRfidCom.Size = new System.Drawing.Size(102, 20);
            this.cbRfidCom.TabIndex = 12;
            // 
            // cbPayActionBaseCode
            // 
            this.cbPayActionBaseCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPayActionBaseCode.FormattingEnabled = true;
            this.cbPayActionBaseCode.Location = new System.Drawing.Point(181, 388);
            this.cbPayActionBaseCode.Name = "cbPayActionBaseCode";
            this.cbPayActionBaseCode.Size = new System.Drawing.Size(380, 20);
            this.cbPayActionBaseCode.TabIndex = 12;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.cbbTicketPrinter6);
            this.groupBox1.Controls.Add(this.cbbTicketPrinter5);
            this.groupBox1.Controls.Add(this.cbbTicketPrinter4);
            this.groupBox1.Controls.Add(this.cbbTicketPrinter3);
            this.groupBox1.Controls.Add(this.cbbTicketPrinter2);
            this.groupBox1.Controls.Add(this.cbbTicketPrinter);
            this.groupBox1.Controls.Add(this.cbRoate6);
            this.groupBox1.Controls.Add(this.cbRoate5);
            this.groupBox1.Controls.Add(this.checkBoxIsValidPrinterStatus);
            this.groupBox1.Controls.Add(this.cbRoate4);
            this.groupBox1.Controls.Add(this.cbRoate3);
            this.groupBox1.Controls.Add(this.cbRoate2);
            this.groupBox1.Controls.Add(this.cbRoate);
            this.groupBox1.Controls.Add(this.numericUpDownPrinterZoom6);
            this.groupBox1.Controls.Add(this.label33);
            this.groupBox1.Controls.Add(this.numericUpDownPrinterZoom5);
            this.groupBox1.Controls.Add(this.label31);
            this.groupBox1.Controls.Add(this.numericUpDownPrinterZoom4);
            this.groupBox1.Controls.Add(this.label29);
            this.groupBox1.Controls.Add(this.label39);
            this.groupBox1.Controls.Add(this.numericUpDownPrinterZoom3);
            this.groupBox1.Controls.Add(this.label38);
            this.groupBox1.Controls.Add(this.txtTranslateDX6);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.txtTranslateDY6);
            this.groupBox1.Controls.Add(this.label37);
            this.groupBox1.Controls.Add(this.txtTranslateDX5);
            this.groupBox1.Controls.Add(this.numericUpDownPrinterZoom2);
            this.groupBox1.Controls.Add(this.txtTranslateDY5);
            this.groupBox1.Controls.Add(this.label36);
            this.groupBox1.Controls.Add(this.txtTranslateDX4);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.txtTranslateDY4);
            this.groupBox1.Controls.Add(this.label35);
            this.groupBox1.Controls.Add(this.txtTranslateDY3);
            this.groupBox1.Controls.Add(this.txtTranslateDY2);
            this.groupBox1.Controls.Add(this.txtTranslateDX3);
            this.groupBox1.Controls.Add(this.txtTranslateDX2);
            this.groupBox1.Controls.Add(this.txtTranslateDY);
            this.groupBox1.Controls.Add(this.txtTranslateDX);
            this.groupBox1.Controls.Add(this.numericUpDownPrinterZoom);
            this.groupBox1.Controls.Add(this.label51);
            this.groupBox1.Controls.Add(this.label49);
            this.groupBox1.Controls.Add(this.label47);
            this.groupBox1.Controls.Add(this.label45);
            this.groupBox1.Controls.Add(this.label43);
            this.groupBox1.Controls.Add(this.label40);
            this.groupBox1.Controls.Add(this.label34);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.label30);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label50);
            this.groupBox1.Controls.Add(this.label48);
            this.groupBox1.Controls.Add(this.label46);
            this.groupBox1.Controls.Add(this.label44);
            this.groupBox1.Controls.Add(this.label42);
            this.groupBox1.Controls.Add(this.label41);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtTicketPrinterDPI6);
            this.groupBox1.Controls.Add(this.txtTicketPrinterDPI5);
            this.groupBox1.Controls.Add(this.txtTicketPrinterDPI4);
            this.groupBox1.Controls.Add(this.txtTicketPrinterDPI3);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtTicketPrinterDPI2);
            this.groupBox1.Controls.Add(this.txtTicketPrinterDPI);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(987, 230);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "门票条码打印机";
            // 
            // cbbTicketPrinter6
            // 
            this.cbbTicketPrinter6.AddBlankItem = false;
            this.cbbTicketPrinter6.AllowNull = true;
            this.cbbTicketPrinter6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbTicketPrinter6.BackColor = System.Drawing.Color.White;
            this.cbbTicketPrinter6.Display2ndColumn = null;
            this.cbbTicketPrinter6.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbTicketPrinter6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTicketPrinter6.Location = new System.Drawing.Point(150, 167);
            this.cbbTicketPrinter6.Mnemonic = null;
            this.cbbTicketPrinter6.Name = "cbbTicketPrinter6";
            this.cbbTicketPrinter6.ReadOnly = false;
            this.cbbTicketPrinter6.Size = new System.Drawing.Size(353, 22);
            this.cbbTicketPrinter6.TabIndex = 0;
            this.cbbTicketPrinter6.SelectedValueChanged += new System.EventHandler(this.cbbTicketPrinter6_SelectedValueChanged);
            // 
            // cbbTicketPrinter5
            // 
            this.cbbTicketPrinter5.AddBlankItem = false;
            this.cbbTicketPrinter5.AllowNull = true;
            this.cbbTicketPrinter5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbTicketPrinter5.BackColor = System.Drawing.Color.White;
            this.cbbTicketPrinter5.Display2ndColumn = null;
            this.cbbTicketPrinter5.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbTicketPrinter5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTicketPrinter5.Location = new System.Drawing.Point(150, 139);
            this.cbbTicketPrinter5.Mnemonic = null;
            this.cbbTicketPrinter5.Name = "cbbTicketPrinter5";
            this.cbbTicketPrinter5.ReadOnly = false;
            this.cbbTicketPrinter5.Size = new System.Drawing.Size(353, 22);
            this.cbbTicketPrinter5.TabIndex = 0;
            this.cbbTicketPrinter5.SelectedValueChanged += new System.EventHandler(this.cbbTicketPrinter5_SelectedValueChanged);
            // 
            // cbbTicketPrinter4
            // 
            this.cbbTicketPrinter4.AddBlankItem = false;
            this.cbbTicketPrinter4.AllowNull = true;
            this.cbbTicketPrinter4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbTicketPrinter4.BackColor = System.Drawing.Color.White;
            this.cbbTicketPrinter4.Display2ndColumn = null;
            this.cbbTicketPrinter4.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbTicketPrinter4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTicketPrinter4.Location = new System.Drawing.Point(150, 111);
            this.cbbTicketPrinter4.Mnemonic = null;
            this.cbbTicketPrinter4.Name = "cbbTicketPrinter4";
            this.cbbTicketPrinter4.ReadOnly = false;
            this.cbbTicketPrinter4.Size = new System.Drawing.Size(353, 22);
            this.cbbTicketPrinter4.TabIndex = 0;
            this.cbbTicketPrinter4.SelectedValueChanged += new System.EventHandler(this.cbbTicketPrinter4_SelectedValueChanged);
            // 
            // cbbTicketPrinter3
            // 
            this.cbbTicketPrinter3.AddBlankItem = false;
            this.cbbTicketPrinter3.AllowNull = true;
            this.cbbTicketPrinter3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbTicketPrinter3.BackColor = System.Drawing.Color.White;
            this.cbbTicketPrinter3.Display2ndColumn = null;
            this.cbbTicketPrinter3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbTicketPrinter3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTicketPrinter3.Location = new System.Drawing.Point(150, 83);
            this.cbbTicketPrinter3.Mnemonic = null;
            this.cbbTicketPrinter3.Name = "cbbTicketPrinter3";
            this.cbbTicketPrinter3.ReadOnly = false;
            this.cbbTicketPrinter3.Size = new System.Drawing.Size(353, 22);
            this.cbbTicketPrinter3.TabIndex = 0;
            this.cbbTicketPrinter3.SelectedValueChanged += new System.EventHandler(this.cbbTicketPrinter3_SelectedValueChanged);
            // 
            // cbbTicketPrinter2
            // 
            this.cbbTicketPrinter2.AddBlankItem = false;
            this.cbbTicketPrinter2.AllowNull = true;
            this.cbbTicketPrinter2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbTicketPrinter2.BackColor = System.Drawing.Color.White;
            this.cbbTicketPrinter2.Display2ndColumn = null;
            this.cbbTicketPrinter2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbTicketPrinter2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTicketPrinter2.Location = new System.Drawing.Point(150, 55);
            this.cbbTicketPrinter2.Mnemonic = null;
            this.cbbTicketPrinter2.Name = "cbbTicketPrinter2";
            this.cbbTicketPrinter2.ReadOnly = false;
            this.cbbTicketPrinter2.Size = new System.Drawing.Size(353, 22);
            this.cbbTicketPrinter2.TabIndex = 0;
            this.cbbTicketPrinter2.SelectedValueChanged += new System.EventHandler(this.cbbTicketPrinter2_SelectedValueChanged);
            // 
            // cbbTicketPrinter
            // 
            this.cbbTicketPrinter.AddBlankItem = false;
            this.cbbTicketPrinter.AllowNull = true;
            this.cbbTicketPrinter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbTicketPrinter.BackColor = System.Drawing.Color.White;
            this.cbbTicketPrinter.Display2ndColumn = null;
            this.cbbTicketPrinter.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbTicketPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbTicketPrinter.Location = new System.Drawing.Point(150, 27);
            this.cbbTicketPrinter.Mnemonic = null;
            this.cbbTicketPrinter.Name = "cbbTicketPrinter";
            this.cbbTicketPrinter.ReadOnly = false;
            this.cbbTicketPrinter.Size = new System.Drawing.Size(353, 22);
            this.cbbTicketPrinter.TabIndex = 0;
            this.cbbTicketPrinter.SelectedValueChanged += new System.EventHandler(this.cbbTicketPrinter_SelectedValueChanged);
            // 
            // cbRoate6
            // 
            this.cbRoate6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbRoate6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRoate6.FormattingEnabled = true;
            this.cbRoate6.Location = new System.Drawing.Point(709, 168);
            this.cbRoate6.Name = "cbRoate6";
            this.cbRoate6.Size = new System.Drawing.Size(87, 20);
            this.cbRoate6.TabIndex = 79;
            // 
            // cbRoate5
            // 
            this.cbRoate5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbRoate5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRoate5.FormattingEnabled = true;
            this.cbRoate5.Location = new System.Drawing.Point(709, 140);
            this.cbRoate5.Name = "cbRoate5";
            this.cbRoate5.Size = new System.Drawing.Size(87, 20);
            this.cbRoate5.TabIndex = 79;
            // 
            // checkBoxIsValidPrinterStatus
            // 
            this.checkBoxIsValidPrinterStatus.AutoSize = true;
            this.checkBoxIsValidPrinterStatus.Location = new System.Drawing.Point(709, 200);
            this.checkBoxIsValidPrinterStatus.Name = "checkBoxIsValidPrinterStatus";
            this.checkBoxIsValidPrinterStatus.Size = new System.Drawing.Size(168, 16);
            this.checkBoxIsValidPrinterStatus.TabIndex = 13;
            this.checkBoxIsValidPrinterStatus.Text = "出票前是否校验打印机状态";
            this.checkBoxIsValidPrinterStatus.UseVisualStyleBackColor = true;
            this.checkBoxIsValidPrinterStatus.CheckedChanged += new System.EventHandler(this.checkBoxIsPrintCheckMark_CheckedChanged);
            // 
            // cbRoate4
            // 
            this.cbRoate4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbRoate4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRoate4.FormattingEnabled = true;
            this.cbRoate4.Location = new System.Drawing.Point(709, 112);
            this.cbRoate4.Name = "cbRoate4";
            this.cbRoate4.Size = new System.Drawing.Size(87, 20);
            this.cbRoate4.TabIndex = 79;
            // 
            // cbRoate3
            // 
            this.cbRoate3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbRoate3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRoate3.FormattingEnabled = true;
            this.cbRoate3.Location = new System.Drawing.Point(709, 84);
            this.cbRoate3.Name = "cbRoate3";
            this.cbRoate3.Size = new System.Drawing.Size(87, 20);
            this.cbRoate3.TabIndex = 79;
            // 
            // cbRoate2
            // 
            this.cbRoate2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbRoate2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRoate2.FormattingEnabled = true;
            this.cbRoate2.Location = new System.Drawing.Point(709, 56);
            this.cbRoate2.Name = "cbRoate2";
            this.cbRoate2.Size = new System.Drawing.Size(87, 20);
            this.cbRoate2.TabIndex = 79;
            // 
            // cbRoate
            // 
            this.cbRoate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbRoate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRoate.FormattingEnabled = true;
            this.cbRoate.Location = new System.Drawing.Point(709, 28);
            this.cbRoate.Name = "cbRoate";
            this.cbRoate.Size = new System.Drawing.Size(87, 20);
            this.cbRoate.TabIndex = 79;
            // 
            // numericUpDownPrinterZoom6
            // 
            this.numericUpDownPrinterZoom6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownPrinterZoom6.Location = new System.Drawing.Point(608, 169);
            this.numericUpDownPrinterZoom6.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numericUpDownPrinterZoom6.Name = "numericUpDownPrinterZoom6";
            this.numericUpDownPrinterZoom6.Size = new System.Drawing.Size(49, 21);
            this.numericUpDownPrinterZoom6.TabIndex = 10;
            this.numericUpDownPrinterZoom6.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label33
            // 
            this.label33.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(576, 173);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(29, 12);
            this.label33.TabIndex = 7;
            this.label33.Text = "缩放";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numericUpDownPrinterZoom5
            // 
            this.numericUpDownPrinterZoom5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownPrinterZoom5.Location = new System.Drawing.Point(608, 140);
            this.numericUpDownPrinterZoom5.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numericUpDownPrinterZoom5.Name = "numericUpDownPrinterZoom5";
            this.numericUpDownPrinterZoom5.Size = new System.Drawing.Size(49, 21);
            this.numericUpDownPrinterZoom5.TabIndex = 10;
            this.numericUpDownPrinterZoom5.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label31
            // 
            this.label31.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(576, 144);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(29, 12);
            this.label31.TabIndex = 7;
            this.label31.Text = "缩放";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numericUpDownPrinterZoom4
            // 
            this.numericUpDownPrinterZoom4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownPrinterZoom4.Location = new System.Drawing.Point(608, 112);
            this.numericUpDownPrinterZoom4.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numericUpDownPrinterZoom4.Name = "numericUpDownPrinterZoom4";
            this.numericUpDownPrinterZoom4.Size = new System.Drawing.Size(49, 21);
            this.numericUpDownPrinterZoom4.TabIndex = 10;
            this.numericUpDownPrinterZoom4.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label29
            // 
            this.label29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(576, 116);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(29, 12);
            this.label29.TabIndex = 7;
            this.label29.Text = "缩放";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label39
            // 
            this.label39.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(680, 173);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(29, 12);
            this.label39.TabIndex = 7;
            this.label39.Text = "旋转";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numericUpDownPrinterZoom3
            // 
            this.numericUpDownPrinterZoom3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownPrinterZoom3.Location = new System.Drawing.Point(608, 84);
            this.numericUpDownPrinterZoom3.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numericUpDownPrinterZoom3.Name = "numericUpDownPrinterZoom3";
            this.numericUpDownPrinterZoom3.Size = new System.Drawing.Size(49, 21);
            this.numericUpDownPrinterZoom3.TabIndex = 10;
            this.numericUpDownPrinterZoom3.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label38
            // 
            this.label38.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(680, 144);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(29, 12);
            this.label38.TabIndex = 7;
            this.label38.Text = "旋转";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTranslateDX6
            // 
            this.txtTranslateDX6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTranslateDX6.Location = new System.Drawing.Point(839, 168);
            this.txtTranslateDX6.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.txtTranslateDX6.Name = "txtTranslateDX6";
            this.txtTranslateDX6.Size = new System.Drawing.Size(59, 21);
            this.txtTranslateDX6.TabIndex = 10;
            // 
            // label27
            // 
            this.label27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(576, 88);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(29, 12);
            this.label27.TabIndex = 7;
            this.label27.Text = "缩放";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTranslateDY6
            // 
            this.txtTranslateDY6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTranslateDY6.Location = new System.Drawing.Point(916, 168);
            this.txtTranslateDY6.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.txtTranslateDY6.Name = "txtTranslateDY6";
            this.txtTranslateDY6.Size = new System.Drawing.Size(59, 21);
            this.txtTranslateDY6.TabIndex = 10;
            // 
            // label37
            // 
            this.label37.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(680, 116);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(29, 12);
            this.label37.TabIndex = 7;
            this.label37.Text = "旋转";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTranslateDX5
            // 
            this.txtTranslateDX5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTranslateDX5.Location = new System.Drawing.Point(839, 140);
            this.txtTranslateDX5.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.txtTranslateDX5.Name = "txtTranslateDX5";
            this.txtTranslateDX5.Size = new System.Drawing.Size(59, 21);
            this.txtTranslateDX5.TabIndex = 10;
            // 
            // numericUpDownPrinterZoom2
            // 
            this.numericUpDownPrinterZoom2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownPrinterZoom2.Location = new System.Drawing.Point(608, 56);
            this.numericUpDownPrinterZoom2.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numericUpDownPrinterZoom2.Name = "numericUpDownPrinterZoom2";
            this.numericUpDownPrinterZoom2.Size = new System.Drawing.Size(49, 21);
            this.numericUpDownPrinterZoom2.TabIndex = 10;
            this.numericUpDownPrinterZoom2.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // txtTranslateDY5
            // 
            this.txtTranslateDY5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTranslateDY5.Location = new System.Drawing.Point(916, 140);
            this.txtTranslateDY5.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.txtTranslateDY5.Name = "txtTranslateDY5";
            this.txtTranslateDY5.Size = new System.Drawing.Size(59, 21);
            this.txtTranslateDY5.TabIndex = 10;
            // 
            // label36
            // 
            this.label36.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(680, 88);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(29, 12);
            this.label36.TabIndex = 7;
            this.label36.Text = "旋转";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTranslateDX4
            // 
            this.txtTranslateDX4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTranslateDX4.Location = new System.Drawing.Point(839, 112);
            this.txtTranslateDX4.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.txtTranslateDX4.Name = "txtTranslateDX4";
            this.txtTranslateDX4.Size = new System.Drawing.Size(59, 21);
            this.txtTranslateDX4.TabIndex = 10;
            // 
            // label25
            // 
            this.label25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(576, 60);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(29, 12);
            this.label25.TabIndex = 7;
            this.label25.Text = "缩放";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTranslateDY4
            // 
            this.txtTranslateDY4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTranslateDY4.Location = new System.Drawing.Point(916, 112);
            this.txtTranslateDY4.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.txtTranslateDY4.Name = "txtTranslateDY4";
            this.txtTranslateDY4.Size = new System.Drawing.Size(59, 21);
            this.txtTranslateDY4.TabIndex = 10;
            // 
            // label35
            // 
            this.label35.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(680, 60);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(29, 12);
            this.label35.TabIndex = 7;
            this.label35.Text = "旋转";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTranslateDY3
            // 
            this.txtTranslateDY3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTranslateDY3.Location = new System.Drawing.Point(916, 83);
            this.txtTranslateDY3.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.txtTranslateDY3.Name = "txtTranslateDY3";
            this.txtTranslateDY3.Size = new System.Drawing.Size(59, 21);
            this.txtTranslateDY3.TabIndex = 10;
            // 
            // txtTranslateDY2
            // 
            this.txtTranslateDY2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTranslateDY2.Location = new System.Drawing.Point(916, 56);
            this.txtTranslateDY2.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.txtTranslateDY2.Name = "txtTranslateDY2";
            this.txtTranslateDY2.Size = new System.Drawing.Size(59, 21);
            this.txtTranslateDY2.TabIndex = 10;
            // 
            // txtTranslateDX3
            // 
            this.txtTranslateDX3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTranslateDX3.Location = new System.Drawing.Point(839, 83);
            this.txtTranslateDX3.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.txtTranslateDX3.Name = "txtTranslateDX3";
            this.txtTranslateDX3.Size = new System.Drawing.Size(59, 21);
            this.txtTranslateDX3.TabIndex = 10;
            // 
            // txtTranslateDX2
            // 
            this.txtTranslateDX2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTranslateDX2.Location = new System.Drawing.Point(839, 56);
            this.txtTranslateDX2.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.txtTranslateDX2.Name = "txtTranslateDX2";
            this.txtTranslateDX2.Size = new System.Drawing.Size(59, 21);
            this.txtTranslateDX2.TabIndex = 10;
            // 
            // txtTranslateDY
            // 
            this.txtTranslateDY.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTranslateDY.Location = new System.Drawing.Point(916, 28);
            this.txtTranslateDY.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.txtTranslateDY.Name = "txtTranslateDY";
            this.txtTranslateDY.Size = new System.Drawing.Size(59, 21);
            this.txtTranslateDY.TabIndex = 10;
            // 
            // txtTranslateDX
            // 
            this.txtTranslateDX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTranslateDX.Location = new System.Drawing.Point(839, 28);
            this.txtTranslateDX.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.txtTranslateDX.Name = "txtTranslateDX";
            this.txtTranslateDX.Size = new System.Drawing.Size(59, 21);
            this.txtTranslateDX.TabIndex = 10;
            // 
            // numericUpDownPrinterZoom
            // 
            this.numericUpDownPrinterZoom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownPrinterZoom.Location = new System.Drawing.Point(608, 28);
            this.numericUpDownPrinterZoom.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numericUpDownPrinterZoom.Name = "numericUpDownPrinterZoom";
            this.numericUpDownPrinterZoom.Size = new System.Drawing.Size(49, 21);
            this.numericUpDownPrinterZoom.TabIndex = 10;
            this.numericUpDownPrinterZoom.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label51
            // 
            this.label51.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(802, 171);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(35, 12);
            this.label51.TabIndex = 7;
            this.label51.Text = "偏移X";
            this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label49
            // 
            this.label49.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(802, 144);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(35, 12);
            this.label49.TabIndex = 7;
            this.label49.Text = "偏移X";
            this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label47
            // 
            this.label47.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(802, 116);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(35, 12);
            this.label47.TabIndex = 7;
            this.label47.Text = "偏移X";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label45
            // 
            this.label45.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(802, 88);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(35, 12);
            this.label45.TabIndex = 7;
            this.label45.Text = "偏移X";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label43
            // 
            this.label43.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(802, 60);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(35, 12);
            this.label43.TabIndex = 7;
            this.label43.Text = "偏移X";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label40
            // 
            this.label40.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(802, 32);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(35, 12);
            this.label40.TabIndex = 7;
            this.label40.Text = "偏移X";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label34
            // 
            this.label34.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(680, 32);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(29, 12);
            this.label34.TabIndex = 7;
            this.label34.Text = "旋转";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label22
            // 
            this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(576, 32);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(29, 12);
            this.label22.TabIndex = 7;
            this.label22.Text = "缩放";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(6, 167);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(148, 23);
            this.label18.TabIndex = 7;
            this.label18.Text = "门票打印机（扩展六）：";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label32
            // 
            this.label32.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(663, 173);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(11, 12);
            this.label32.TabIndex = 7;
            this.label32.Text = "%";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label23.Location = new System.Drawing.Point(11, 201);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(671, 12);
            this.label23.TabIndex = 7;
            this.label23.Text = "*打印机缩放、旋转、偏移设置主要针对非标打票机，偏移量单位为毫米，标准打印机优先使用驱动设置（该设置采用默认值）";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label30
            // 
            this.label30.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(663, 144);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(11, 12);
            this.label30.TabIndex = 7;
            this.label30.Text = "%";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(6, 139);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(148, 23);
            this.label16.TabIndex = 7;
            this.label16.Text = "门票打印机（扩展五）：";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label28
            // 
            this.label28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(663, 116);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(11, 12);
            this.label28.TabIndex = 7;
            this.label28.Text = "%";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(6, 111);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(148, 23);
            this.label14.TabIndex = 7;
            this.label14.Text = "门票打印机（扩展四）：";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label26
            // 
            this.label26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(663, 88);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(11, 12);
            this.label26.TabIndex = 7;
            this.label26.Text = "%";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(6, 83);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(148, 23);
            this.label12.TabIndex = 7;
            this.label12.Text = "门票打印机（扩展三）：";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label24
            // 
            this.label24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(663, 60);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(11, 12);
            this.label24.TabIndex = 7;
            this.label24.Text = "%";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(6, 55);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(148, 23);
            this.label10.TabIndex = 7;
            this.label10.Text = "门票打印机（扩展二）：";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label50
            // 
            this.label50.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(906, 170);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(11, 12);
            this.label50.TabIndex = 7;
            this.label50.Text = "Y";
            this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label48
            // 
            this.label48.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(906, 144);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(11, 12);
            this.label48.TabIndex = 7;
            this.label48.Text = "Y";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label46
            // 
            this.label46.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(906, 116);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(11, 12);
            this.label46.TabIndex = 7;
            this.label46.Text = "Y";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label44
            // 
            this.label44.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(906, 88);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(11, 12);
            this.label44.TabIndex = 7;
            this.label44.Text = "Y";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label42
            // 
            this.label42.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(906, 60);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(11, 12);
            this.label42.TabIndex = 7;
            this.label42.Text = "Y";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label41
            // 
            this.label41.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(906, 33);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(11, 12);
            this.label41.TabIndex = 7;
            this.label41.Text = "Y";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label21
            // 
            this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(663, 32);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(11, 12);
            this.label21.TabIndex = 7;
            this.label21.Text = "%";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.Location = new System.Drawing.Point(507, 168);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(28, 23);
            this.label17.TabIndex = 7;
            this.label17.Text = "dpi";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.Location = new System.Drawing.Point(507, 139);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(28, 23);
            this.label15.TabIndex = 7;
            this.label15.Text = "dpi";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.Location = new System.Drawing.Point(507, 111);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(28, 23);
            this.label13.TabIndex = 7;
            this.label13.Text = "dpi";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.Location = new System.Drawing.Point(507, 83);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(28, 23);
            this.label11.TabIndex = 7;
            this.label11.Text = "dpi";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.Location = new System.Drawing.Point(507, 55);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(28, 23);
            this.label9.TabIndex = 7;
            this.label9.Text = "dpi";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(6, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(148, 23);
            this.label3.TabIndex = 7;
            this.label3.Text = "门票打印机（默认）：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTicketPrinterDPI6
            // 
            this.txtTicketPrinterDPI6.AllowNull = true;
            this.txtTicketPrinterDPI6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTicketPrinterDPI6.BackColor = System.Drawing.SystemColors.Window;
            this.txtTicketPrinterDPI6.CheckRegular = "";
            this.txtTicketPrinterDPI6.ForeColor = System.Drawing.Color.Black;
            this.txtTicketPrinterDPI6.Format = celerity.client.mvcframework.Windows.Controls.NumFormatEnum.小于1位小数;
            this.txtTicketPrinterDPI6.Location = new System.Drawing.Point(533, 169);
            this.txtTicketPrinterDPI6.MaxByte = 65534;
            this.txtTicketPrinterDPI6.MaxValue = null;
            this.txtTicketPrinterDPI6.MinValue = null;
            this.txtTicketPrinterDPI6.Name = "txtTicketPrinterDPI6";
            this.txtTicketPrinterDPI6.Precision = null;
            this.txtTicketPrinterDPI6.RegErrMsg = "RegularExpressionVerifyError";
            this.txtTicketPrinterDPI6.Size = new System.Drawing.Size(38, 21);
            this.txtTicketPrinterDPI6.TabIndex = 9;
            this.txtTicketPrinterDPI6.Text = "200";
            this.txtTicketPrinterDPI6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTicketPrinterDPI6.Value = ((object)(200));
            // 
            // txtTicketPrinterDPI5
            // 
            this.txtTicketPrinterDPI5.AllowNull = true;
            this.txtTicketPrinterDPI5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTicketPrinterDPI5.BackColor = System.Drawing.SystemColors.Window;
            this.txtTicketPrinterDPI5.CheckRegular = "";
            this.txtTicketPrinterDPI5.ForeColor = System.Drawing.Color.Black;
            this.txtTicketPrinterDPI5.Format = celerity.client.mvcframework.Windows.Controls.NumFormatEnum.小于1位小数;
            this.txtTicketPrinterDPI5.Location = new System.Drawing.Point(533, 140);
            this.txtTicketPrinterDPI5.MaxByte = 65534;
            this.txtTicketPrinterDPI5.MaxValue = null;
            this.txtTicketPrinterDPI5.MinValue = null;
            this.txtTicketPrinterDPI5.Name = "txtTicketPrinterDPI5";
            this.txtTicketPrinterDPI5.Precision = null;
            this.txtTicketPrinterDPI5.RegErrMsg = "RegularExpressionVerifyError";
            this.txtTicketPrinterDPI5.Size = new System.Drawing.Size(38, 21);
            this.txtTicketPrinterDPI5.TabIndex = 9;
            this.txtTicketPrinterDPI5.Text = "200";
            this.txtTicketPrinterDPI5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTicketPrinterDPI5.Value = ((object)(200));
            // 
            // txtTicketPrinterDPI4
            // 
            this.txtTicketPrinterDPI4.AllowNull = true;
            this.txtTicketPrinterDPI4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTicketPrinterDPI4.BackColor = System.Drawing.SystemColors.Window;
            this.txtTicketPrinterDPI4.CheckRegular = "";
            this.txtTicketPrinterDPI4.ForeColor = System.Drawing.Color.Black;
            this.txtTicketPrinterDPI4.Format = celerity.client.mvcframework.Windows.Controls.NumFormatEnum.小于1位小数;
            this.txtTicketPrinterDPI4.Location = new System.Drawing.Point(533, 112);
            this.txtTicketPrinterDPI4.MaxByte = 65534;
            this.txtTicketPrinterDPI4.MaxValue = null;
            this.txtTicketPrinterDPI4.MinValue = null;
            this.txtTicketPrinterDPI4.Name = "txtTicketPrinterDPI4";
            this.txtTicketPrinterDPI4.Precision = null;
            this.txtTicketPrinterDPI4.RegErrMsg = "RegularExpressionVerifyError";
            this.txtTicketPrinterDPI4.Size = new System.Drawing.Size(38, 21);
            this.txtTicketPrinterDPI4.TabIndex = 9;
            this.txtTicketPrinterDPI4.Text = "200";
            this.txtTicketPrinterDPI4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTicketPrinterDPI4.Value = ((object)(200));
            // 
            // txtTicketPrinterDPI3
            // 
            this.txtTicketPrinterDPI3.AllowNull = true;
            this.txtTicketPrinterDPI3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTicketPrinterDPI3.BackColor = System.Drawing.SystemColors.Window;
            this.txtTicketPrinterDPI3.CheckRegular = "";
            this.txtTicketPrinterDPI3.ForeColor = System.Drawing.Color.Black;
            this.txtTicketPrinterDPI3.Format = celerity.client.mvcframework.Windows.Controls.NumFormatEnum.小于1位小数;
            this.txtTicketPrinterDPI3.Location = new System.Drawing.Point(533, 84);
            this.txtTicketPrinterDPI3.MaxByte = 65534;
            this.txtTicketPrinterDPI3.MaxValue = null;
            this.txtTicketPrinterDPI3.MinValue = null;
            this.txtTicketPrinterDPI3.Name = "txtTicketPrinterDPI3";
            this.txtTicketPrinterDPI3.Precision = null;
            this.txtTicketPrinterDPI3.RegErrMsg = "RegularExpressionVerifyError";
            this.txtTicketPrinterDPI3.Size = new System.Drawing.Size(38, 21);
            this.txtTicketPrinterDPI3.TabIndex = 9;
            this.txtTicketPrinterDPI3.Text = "200";
            this.txtTicketPrinterDPI3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTicketPrinterDPI3.Value = ((object)(200));
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.Location = new System.Drawing.Point(507, 27);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(28, 23);
            this.label4.TabIndex = 7;
            this.label4.Text = "dpi";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTicketPrinterDPI2
            // 
            this.txtTicketPrinterDPI2.AllowNull = true;
            this.txtTicketPrinterDPI2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTicketPrinterDPI2.BackColor = System.Drawing.SystemColors.Window;
            this.txtTicketPrinterDPI2.CheckRegular = "";
            this.txtTicketPrinterDPI2.ForeColor = System.Drawing.Color.Black;
            this.txtTicketPrinterDPI2.Format = celerity.client.mvcframework.Windows.Controls.NumFormatEnum.小于1位小数;
            this.txtTicketPrinterDPI2.Location = new System.Drawing.Point(533, 56);
            this.txtTicketPrinterDPI2.MaxByte = 65534;
            this.txtTicketPrinterDPI2.MaxValue = null;
            this.txtTicketPrinterDPI2.MinValue = null;
            this.txtTicketPrinterDPI2.Name = "txtTicketPrinterDPI2";
            this.txtTicketPrinterDPI2.Precision = null;
            this.txtTicketPrinterDPI2.RegErrMsg = "RegularExpressionVerifyError";
            this.txtTicketPrinterDPI2.Size = new System.Drawing.Size(38, 21);
            this.txtTicketPrinterDPI2.TabIndex = 9;
            this.txtTicketPrinterDPI2.Text = "200";
            this.txtTicketPrinterDPI2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTicketPrinterDPI2.Value = ((object)(200));
            // 
            // txtTicketPrinterDPI
            // 
            this.txtTicketPrinterDPI.AllowNull = true;
            this.txtTicketPrinterDPI.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTicketPrinterDPI.BackColor = System.Drawing.SystemColors.Window;
            this.txtTicketPrinterDPI.CheckRegular = "";
            this.txtTicketPrinterDPI.ForeColor = System.Drawing.Color.Black;
            this.txtTicketPrinterDPI.Format = celerity.client.mvcframework.Windows.Controls.NumFormatEnum.小于1位小数;
            this.txtTicketPrinterDPI.Location = new System.Drawing.Point(533, 28);
            this.txtTicketPrinterDPI.MaxByte = 65534;
            this.txtTicketPrinterDPI.MaxValue = null;
            this.txtTicketPrinterDPI.MinValue = null;
            this.txtTicketPrinterDPI.Name = "txtTicketPrinterDPI";
            this.txtTicketPrinterDPI.Precision = null;
            this.txtTicketPrinterDPI.RegErrMsg = "RegularExpressionVerifyError";
            this.txtTicketPrinterDPI.Size = new System.Drawing.Size(38, 21);
            this.txtTicketPrinterDPI.TabIndex = 9;
            this.txtTicketPrinterDPI.Text = "200";
            this.txtTicketPrinterDPI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTicketPrinterDPI.Value = ((object)(200));
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(567, 416);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(94, 23);
            this.label53.TabIndex = 8;
            this.label53.Text = "RFID通讯端口：";
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ckCashBox
            // 
            this.ckCashBox.AutoSize = true;
            this.ckCashBox.Location = new System.Drawing.Point(434, 278);
            this.ckCashBox.Name = "ckCashBox";
            this.ckCashBox.Size = new System.Drawing.Size(108, 16);
            this.ckCashBox.TabIndex = 10;
            this.ckCashBox.Text = "打印流水小票单";
            this.ckCashBox.UseVisualStyleBackColor = true;
            // 
            // checkBoxIsDialogValidPrinter
            // 
            this.checkBoxIsDialogValidPrinter.AutoSize = true;
            this.checkBoxIsDialogValidPrinter.Location = new System.Drawing.Point(769, 418);
            this.checkBoxIsDialogValidPrinter.Name = "checkBoxIsDialogValidPrinter";
            this.checkBoxIsDialogValidPrinter.Size = new System.Drawing.Size(204, 16);
            this.checkBoxIsDialogValidPrinter.TabIndex = 13;
            this.checkBoxIsDialogValidPrinter.Text = "RFID出票前确认是否走纸校准定位";
            this.checkBoxIsDialogValidPrinter.UseVisualStyleBackColor = true;
            this.checkBoxIsDialogValidPrinter.CheckedChanged += new System.EventHandler(this.checkBoxIsPrintedCheck_CheckedChanged);
            // 
            // ckIsCheckBox
            // 
            this.ckIsCheckBox.AutoSize = true;
            this.ckIsCheckBox.Checked = true;
            this.ckIsCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckIsCheckBox.Location = new System.Drawing.Point(214, 278);
            this.ckIsCheckBox.Name = "ckIsCheckBox";
            this.ckIsCheckBox.Size = new System.Drawing.Size(180, 16);
            this.ckIsCheckBox.TabIndex = 10;
            this.ckIsCheckBox.Text = "弹出是否打印快递确认对话框";
            this.ckIsCheckBox.UseVisualStyleBackColor = true;
            // 
            // ckPrintBState
            // 
            this.ckPrintBState.AutoSize = true;
            this.ckPrintBState.Location = new System.Drawing.Point(181, 279);
            this.ckPrintBState.Name = "ckPrintBState";
            this.ckPrintBState.Size = new System.Drawing.Size(15, 14);
            this.ckPrintBState.TabIndex = 10;
            this.ckPrintBState.UseVisualStyleBackColor = true;
            this.ckPrintBState.CheckedChanged += new System.EventHandler(this.ckPrintBState_CheckedChanged);
            // 
            // txtPaperPrinterDPI
            // 
            this.txtPaperPrinterDPI.AllowNull = true;
            this.txtPaperPrinterDPI.BackColor = System.Drawing.SystemColors.Control;
            this.txtPaperPrinterDPI.CheckRegular = "";
            this.txtPaperPrinterDPI.Enabled = false;
            this.txtPaperPrinterDPI.ForeColor = System.Drawing.Color.Black;
            this.txtPaperPrinterDPI.Format = celerity.client.mvcframework.Windows.Controls.NumFormatEnum.小于1位小数;
            this.txtPaperPrinterDPI.Location = new System.Drawing.Point(601, 305);
            this.txtPaperPrinterDPI.MaxByte = 65534;
            this.txtPaperPrinterDPI.MaxValue = null;
            this.txtPaperPrinterDPI.MinValue = null;
            this.txtPaperPrinterDPI.Name = "txtPaperPrinterDPI";
            this.txtPaperPrinterDPI.Precision = null;
            this.txtPaperPrinterDPI.RegErrMsg = "RegularExpressionVerifyError";
            this.txtPaperPrinterDPI.Size = new System.Drawing.Size(53, 21);
            this.txtPaperPrinterDPI.TabIndex = 9;
            this.txtPaperPrinterDPI.Text = "100";
            this.txtPaperPrinterDPI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPaperPrinterDPI.Value = ((object)(100));
            // 
            // txtBillPrinterDPI
            // 
            this.txtBillPrinterDPI.AllowNull = true;
            this.txtBillPrinterDPI.BackColor = System.Drawing.SystemColors.Control;
            this.txtBillPrinterDPI.CheckRegular = "";
            this.txtBillPrinterDPI.Enabled = false;
            this.txtBillPrinterDPI.ForeColor = System.Drawing.Color.Black;
            this.txtBillPrinterDPI.Format = celerity.client.mvcframework.Windows.Controls.NumFormatEnum.小于1位小数;
            this.txtBillPrinterDPI.Location = new System.Drawing.Point(601, 247);
            this.txtBillPrinterDPI.MaxByte = 65534;
            this.txtBillPrinterDPI.MaxValue = null;
            this.txtBillPrinterDPI.MinValue = null;
            this.txtBillPrinterDPI.Name = "txtBillPrinterDPI";
            this.txtBillPrinterDPI.Precision = null;
            this.txtBillPrinterDPI.RegErrMsg = "RegularExpressionVerifyError";
            this.txtBillPrinterDPI.Size = new System.Drawing.Size(53, 21);
            this.txtBillPrinterDPI.TabIndex = 9;
            this.txtBillPrinterDPI.Text = "100";
            this.txtBillPrinterDPI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBillPrinterDPI.Value = ((object)(100));
            // 
            // cbbPosPrinter
            // 
            this.cbbPosPrinter.AddBlankItem = false;
            this.cbbPosPrinter.AllowNull = true;
            this.cbbPosPrinter.BackColor = System.Drawing.Color.White;
            this.cbbPosPrinter.Display2ndColumn = null;
            this.cbbPosPrinter.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbPosPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbPosPrinter.Location = new System.Drawing.Point(181, 332);
            this.cbbPosPrinter.Mnemonic = null;
            this.cbbPosPrinter.Name = "cbbPosPrinter";
            this.cbbPosPrinter.ReadOnly = false;
            this.cbbPosPrinter.Size = new System.Drawing.Size(380, 22);
            this.cbbPosPrinter.TabIndex = 1;
            this.cbbPosPrinter.SelectedValueChanged += new System.EventHandler(this.cbbPaperPrinter_SelectedValueChanged);
            // 
            // cbbPaperPrinter
            // 
            this.cbbPaperPrinter.AddBlankItem = false;
            this.cbbPaperPrinter.AllowNull = true;
            this.cbbPaperPrinter.BackColor = System.Drawing.Color.White;
            this.cbbPaperPrinter.Display2ndColumn = null;
            this.cbbPaperPrinter.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbPaperPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbPaperPrinter.Location = new System.Drawing.Point(181, 304);
            this.cbbPaperPrinter.Mnemonic = null;
            this.cbbPaperPrinter.Name = "cbbPaperPrinter";
            this.cbbPaperPrinter.ReadOnly = false;
            this.cbbPaperPrinter.Size = new System.Drawing.Size(380, 22);
            this.cbbPaperPrinter.TabIndex = 1;
            this.cbbPaperPrinter.SelectedValueChanged += new System.EventHandler(this.cbbPaperPrinter_SelectedValueChanged);
            // 
            // cbbBillPrinter
            // 
            this.cbbBillPrinter.AddBlankItem = false;
            this.cbbBillPrinter.AllowNull = true;
            this.cbbBillPrinter.BackColor = System.Drawing.Color.White;
            this.cbbBillPrinter.Display2ndColumn = null;
            this.cbbBillPrinter.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbBillPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbBillPrinter.Location = new System.Drawing.Point(181, 246);
            this.cbbBillPrinter.Mnemonic = null;
            this.cbbBillPrinter.Name = "cbbBillPrinter";
            this.cbbBillPrinter.ReadOnly = false;
            this.cbbBillPrinter.Size = new System.Drawing.Size(380, 22);
            this.cbbBillPrinter.TabIndex = 0;
            this.cbbBillPrinter.SelectedValueChanged += new System.EventHandler(this.cbbBillPrinter_SelectedValueChanged);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(567, 304);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(28, 23);
            this.label6.TabIndex = 7;
            this.label6.Text = "dpi";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point(23, 416);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(155, 23);
            this.label52.TabIndex = 8;
            this.label52.Text = "身份证/RFID读卡器类型：";
            this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(567, 246);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(28, 23);
            this.label5.TabIndex = 7;
            this.label5.Text = "dpi";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(55, 332);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(123, 23);
            this.label54.TabIndex = 8;
            this.label54.Text = "流水小票打印机：";
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(23, 387);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(155, 23);
            this.label20.TabIndex = 8;
            this.label20.Text = "在线收银操作方式：";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(55, 304);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(123, 23);
            this.label2.TabIndex = 8;
            this.label2.Text = "报表打印机：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(21, 275);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(157, 23);
            this.label7.TabIndex = 7;
            this.label7.Text = "出票后自动打印快递单：";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(7, 246);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(168, 23);
            this.label1.TabIndex = 7;
            this.label1.Text = "快递单打印机：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label55
            // 
            this.label55.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(567, 337);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(89, 12);
            this.label55.TabIndex = 7;
            this.label55.Text = "小票机打印宽度";
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPosPrintWidth
            // 
            this.txtPosPrintWidth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPosPrintWidth.Location = new System.Drawing.Point(661, 334);
            this.txtPosPrintWidth.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.txtPosPrintWidth.Name = "txtPosPrintWidth";
            this.txtPosPrintWidth.Size = new System.Drawing.Size(60, 21);
            this.txtPosPrintWidth.TabIndex = 10;
            this.txtPosPrintWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPosPrintWidth.Value = new decimal(new int[] {
            58,
            0,
            0,
            0});
            // 
            // toolTip1
            // 
            this.toolTip1.ToolTipTitle = "RFID打印校验设置说明";
            // 
            // cbSaleOrderPrinter
            // 
            this.cbSaleOrderPrinter.AddBlankItem = false;
            this.cbSaleOrderPrinter.AllowNull = true;
            this.cbSaleOrderPrinter.BackColor = System.Drawing.Color.White;
            this.cbSaleOrderPrinter.Display2ndColumn = null;
            this.cbSaleOrderPrinter.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbSaleOrderPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSaleOrderPrinter.Location = new System.Drawing.Point(181, 360);
            this.cbSaleOrderPrinter.Mnemonic = null;
            this.cbSaleOrderPrinter.Name = "cbSaleOrderPrinter";
            this.cbSaleOrderPrinter.ReadOnly = false;
            this.cbSaleOrderPrinter.Size = new System.Drawing.Size(380, 22);
            this.cbSaleOrderPrinter.TabIndex = 14;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(55, 360);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(123, 23);
            this.label8.TabIndex = 16;
            this.label8.Text = "销售单打印机：";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label68
            // 
            this.label68.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(567, 365);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(53, 12);
            this.label68.TabIndex = 15;
            this.label68.Text = "打印份数";
            this.label68.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSaleOrderPrintCount
            // 
            this.txtSaleOrderPrintCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSaleOrderPrintCount.Location = new System.Drawing.Point(626, 363);
            this.txtSaleOrderPrintCount.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.txtSaleOrderPrintCount.Name = "txtSaleOrderPrintCount";
            this.txtSaleOrderPrintCount.Size = new System.Drawing.Size(60, 21);
            this.txtSaleOrderPrintCount.TabIndex = 17;
            this.txtSaleOrderPrintCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSaleOrderPrintCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label69
            // 
            this.label69.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label69.Location = new System.Drawing.Point(693, 363);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(280, 23);
            this.label69.TabIndex = 7;
            this.label69.Text = "*打印尺寸在Excel模板文件中调整";
            this.label69.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmPrinterSetSimple
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 637);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPrinterSetSimple";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "打印机设置";
            this.Load += new System.EventHandler(this.frmPrinterSetSimple_Load);
            this.Leave += new System.EventHandler(this.frmPrinterSetSimple_Leave);
            this.Controls.SetChildIndex(this.RightTagProperty, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.panelControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.groupBoxRFID.ResumeLayout(false);
            this.groupBoxRFID.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStopWaitSecond)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCheckMarkPrinterZoom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCheckMarkPrinterTranslateDX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCheckMarkPrinterTranslateDY)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPrinterZoom6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPrinterZoom5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPrinterZoom4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPrinterZoom3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTranslateDX6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTranslateDY6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTranslateDX5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPrinterZoom2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTranslateDY5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTranslateDX4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTranslateDY4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTranslateDY3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTranslateDY2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTranslateDX3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTranslateDX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTranslateDY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTranslateDX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPrinterZoom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPosPrintWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaleOrderPrintCount)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
