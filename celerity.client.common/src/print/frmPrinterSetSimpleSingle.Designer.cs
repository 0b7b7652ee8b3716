namespace celerity.client.common.print
{
    partial class frmPrinterSetSimpleSingle
    {
        private System.ComponentModel.IContainer components = null;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrinterSetSimpleSingle));
            this.panelControl2 = new celerity.client.mvcframework.Windows.Controls.PanelControl(this.components);
            this.btnCancel = new celerity.client.mvcframework.Windows.Controls.Button(this.components);
            this.cbxDefault = new celerity.client.mvcframework.Windows.Controls.CheckBox(this.components);
            this.btnOk = new celerity.client.mvcframework.Windows.Controls.Button(this.components);
            this.panelControl1 = new celerity.client.mvcframework.Windows.Controls.PanelControl(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtTranslateDY2 = new celerity.client.common.UControl.UNumericupdown();
            this.label23 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.txtTranslateDY = new celerity.client.common.UControl.UNumericupdown();
            this.txtTranslateDX2 = new celerity.client.common.UControl.UNumericupdown();
            this.txtTranslateDX = new celerity.client.common.UControl.UNumericupdown();
            this.numericUpDownPrinterZoom2 = new celerity.client.common.UControl.UNumericupdown();
            this.numericUpDownPrinterZoom = new celerity.client.common.UControl.UNumericupdown();
            this.cbbTicketPrinter2 = new celerity.client.mvcframework.Windows.Controls.ComboBox(this.components);
            this.cbbTicketPrinter = new celerity.client.mvcframework.Windows.Controls.ComboBox(this.components);
            this.cbRoate2 = new System.Windows.Forms.ComboBox();
            this.cbRoate = new System.Windows.Forms.ComboBox();
            this.label7 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label6 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label40 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label5 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label34 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label22 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.lblPrintName2 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label2 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label1 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label41 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label21 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label9 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.lblPrintName1 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label4 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.txtTicketPrinterDPI2 = new celerity.client.mvcframework.Windows.Controls.NumericBox(this.components);
            this.txtTicketPrinterDPI = new celerity.client.mvcframework.Windows.Controls.NumericBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnCancel);
            this.panelControl2.Controls.Add(this.cbxDefault);
            this.panelControl2.Controls.Add(this.btnOk);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 511);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1004, 75);
            this.panelControl2.TabIndex = 13;
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(657, 7);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RightEnabled = true;
            this.btnCancel.Size = new System.Drawing.Size(158, 63);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消(&Z)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // cbxDefault
            // 
            this.cbxDefault.Checked = true;
            this.cbxDefault.CheckedValue = "Y";
            this.cbxDefault.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxDefault.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxDefault.Location = new System.Drawing.Point(168, 13);
            this.cbxDefault.Name = "cbxDefault";
            this.cbxDefault.Size = new System.Drawing.Size(247, 50);
            this.cbxDefault.TabIndex = 0;
            this.cbxDefault.Text = "保存当前设置";
            this.cbxDefault.UnCheckedValue = "N";
            this.cbxDefault.Value = "Y";
            // 
            // btnOk
            // 
            this.btnOk.Appearance.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOk.Appearance.Options.UseFont = true;
            this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.Image")));
            this.btnOk.Location = new System.Drawing.Point(434, 7);
            this.btnOk.Name = "btnOk";
            this.btnOk.RightEnabled = true;
            this.btnOk.Size = new System.Drawing.Size(158, 63);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "确定(&K)";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.groupBox1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1004, 586);
            this.panelControl1.TabIndex = 12;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.txtTranslateDY2);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.txtTranslateDY);
            this.groupBox1.Controls.Add(this.txtTranslateDX2);
            this.groupBox1.Controls.Add(this.txtTranslateDX);
            this.groupBox1.Controls.Add(this.numericUpDownPrinterZoom2);
            this.groupBox1.Controls.Add(this.numericUpDownPrinterZoom);
            this.groupBox1.Controls.Add(this.cbbTicketPrinter2);
            this.groupBox1.Controls.Add(this.cbbTicketPrinter);
            this.groupBox1.Controls.Add(this.cbRoate2);
            this.groupBox1.Controls.Add(this.cbRoate);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label40);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label34);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.lblPrintName2);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label41);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.lblPrintName1);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtTicketPrinterDPI2);
            this.groupBox1.Controls.Add(this.txtTicketPrinterDPI);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(987, 493);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "门票条码打印机";
            // 
            // txtTranslateDY2
            // 
            this.txtTranslateDY2.Location = new System.Drawing.Point(673, 370);
            this.txtTranslateDY2.Name = "txtTranslateDY2";
            this.txtTranslateDY2.Size = new System.Drawing.Size(295, 71);
            this.txtTranslateDY2.TabIndex = 80;
            this.txtTranslateDY2.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label23.Location = new System.Drawing.Point(8, 460);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(896, 16);
            this.label23.TabIndex = 7;
            this.label23.Text = "*打印机缩放、旋转、偏移设置主要针对非标打票机，偏移量单位为毫米，标准打印机优先使用驱动设置（该设置采用默认值）";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTranslateDY
            // 
            this.txtTranslateDY.Location = new System.Drawing.Point(680, 148);
            this.txtTranslateDY.Name = "txtTranslateDY";
            this.txtTranslateDY.Size = new System.Drawing.Size(295, 71);
            this.txtTranslateDY.TabIndex = 80;
            this.txtTranslateDY.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // txtTranslateDX2
            // 
            this.txtTranslateDX2.Location = new System.Drawing.Point(673, 289);
            this.txtTranslateDX2.Name = "txtTranslateDX2";
            this.txtTranslateDX2.Size = new System.Drawing.Size(295, 71);
            this.txtTranslateDX2.TabIndex = 80;
            this.txtTranslateDX2.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // txtTranslateDX
            // 
            this.txtTranslateDX.Location = new System.Drawing.Point(680, 67);
            this.txtTranslateDX.Name = "txtTranslateDX";
            this.txtTranslateDX.Size = new System.Drawing.Size(295, 71);
            this.txtTranslateDX.TabIndex = 80;
            this.txtTranslateDX.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // numericUpDownPrinterZoom2
            // 
            this.numericUpDownPrinterZoom2.Location = new System.Drawing.Point(178, 289);
            this.numericUpDownPrinterZoom2.Name = "numericUpDownPrinterZoom2";
            this.numericUpDownPrinterZoom2.Size = new System.Drawing.Size(295, 71);
            this.numericUpDownPrinterZoom2.TabIndex = 80;
            this.numericUpDownPrinterZoom2.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // numericUpDownPrinterZoom
            // 
            this.numericUpDownPrinterZoom.Location = new System.Drawing.Point(185, 67);
            this.numericUpDownPrinterZoom.Name = "numericUpDownPrinterZoom";
            this.numericUpDownPrinterZoom.Size = new System.Drawing.Size(295, 71);
            this.numericUpDownPrinterZoom.TabIndex = 80;
            this.numericUpDownPrinterZoom.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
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
            this.cbbTicketPrinter2.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbbTicketPrinter2.Location = new System.Drawing.Point(185, 240);
            this.cbbTicketPrinter2.Mnemonic = null;
            this.cbbTicketPrinter2.Name = "cbbTicketPrinter2";
            this.cbbTicketPrinter2.ReadOnly = false;
            this.cbbTicketPrinter2.Size = new System.Drawing.Size(692, 32);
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
            this.cbbTicketPrinter.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbbTicketPrinter.Location = new System.Drawing.Point(185, 27);
            this.cbbTicketPrinter.Mnemonic = null;
            this.cbbTicketPrinter.Name = "cbbTicketPrinter";
            this.cbbTicketPrinter.ReadOnly = false;
            this.cbbTicketPrinter.Size = new System.Drawing.Size(692, 32);
            this.cbbTicketPrinter.TabIndex = 0;
            this.cbbTicketPrinter.SelectedValueChanged += new System.EventHandler(this.cbbTicketPrinter_SelectedValueChanged);
            // 
            // cbRoate2
            // 
            this.cbRoate2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbRoate2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRoate2.Font = new System.Drawing.Font("宋体", 42F);
            this.cbRoate2.FormattingEnabled = true;
            this.cbRoate2.Location = new System.Drawing.Point(178, 373);
            this.cbRoate2.Name = "cbRoate2";
            this.cbRoate2.Size = new System.Drawing.Size(420, 64);
            this.cbRoate2.TabIndex = 79;
            // 
            // cbRoate
            // 
            this.cbRoate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbRoate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRoate.Font = new System.Drawing.Font("宋体", 42F);
            this.cbRoate.FormattingEnabled = true;
            this.cbRoate.Location = new System.Drawing.Point(185, 151);
            this.cbRoate.Name = "cbRoate";
            this.cbRoate.Size = new System.Drawing.Size(420, 64);
            this.cbRoate.TabIndex = 79;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 14.25F);
            this.label7.Location = new System.Drawing.Point(603, 315);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(57, 19);
            this.label7.TabIndex = 7;
            this.label7.Text = "偏移X";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 14.25F);
            this.label6.Location = new System.Drawing.Point(125, 396);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 19);
            this.label6.TabIndex = 7;
            this.label6.Text = "旋转";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label40
            // 
            this.label40.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("宋体", 14.25F);
            this.label40.Location = new System.Drawing.Point(610, 93);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(57, 19);
            this.label40.TabIndex = 7;
            this.label40.Text = "偏移X";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 14.25F);
            this.label5.Location = new System.Drawing.Point(125, 315);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 19);
            this.label5.TabIndex = 7;
            this.label5.Text = "缩放";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label34
            // 
            this.label34.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("宋体", 14.25F);
            this.label34.Location = new System.Drawing.Point(132, 174);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(47, 19);
            this.label34.TabIndex = 7;
            this.label34.Text = "旋转";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label22
            // 
            this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("宋体", 14.25F);
            this.label22.Location = new System.Drawing.Point(132, 93);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(47, 19);
            this.label22.TabIndex = 7;
            this.label22.Text = "缩放";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPrintName2
            // 
            this.lblPrintName2.Font = new System.Drawing.Font("宋体", 14.25F);
            this.lblPrintName2.Location = new System.Drawing.Point(6, 245);
            this.lblPrintName2.Name = "lblPrintName2";
            this.lblPrintName2.Size = new System.Drawing.Size(182, 23);
            this.lblPrintName2.TabIndex = 7;
            this.lblPrintName2.Text = "门票打印机（二）：";
            this.lblPrintName2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 14.25F);
            this.label2.Location = new System.Drawing.Point(641, 396);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(19, 19);
            this.label2.TabIndex = 7;
            this.label2.Text = "Y";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 14.25F);
            this.label1.Location = new System.Drawing.Point(479, 315);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(19, 19);
            this.label1.TabIndex = 7;
            this.label1.Text = "%";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label41
            // 
            this.label41.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("宋体", 14.25F);
            this.label41.Location = new System.Drawing.Point(648, 174);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(19, 19);
            this.label41.TabIndex = 7;
            this.label41.Text = "Y";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label21
            // 
            this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("宋体", 14.25F);
            this.label21.Location = new System.Drawing.Point(486, 93);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(19, 19);
            this.label21.TabIndex = 7;
            this.label21.Text = "%";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.Font = new System.Drawing.Font("宋体", 14.25F);
            this.label9.Location = new System.Drawing.Point(876, 240);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 23);
            this.label9.TabIndex = 7;
            this.label9.Text = "dpi";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPrintName1
            // 
            this.lblPrintName1.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPrintName1.Location = new System.Drawing.Point(6, 32);
            this.lblPrintName1.Name = "lblPrintName1";
            this.lblPrintName1.Size = new System.Drawing.Size(182, 23);
            this.lblPrintName1.TabIndex = 7;
            this.lblPrintName1.Text = "门票打印机（默认）：";
            this.lblPrintName1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.Font = new System.Drawing.Font("宋体", 14.25F);
            this.label4.Location = new System.Drawing.Point(872, 32);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(45, 23);
            this.label4.TabIndex = 7;
            this.label4.Text = "dpi";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTicketPrinterDPI2
            // 
            this.txtTicketPrinterDPI2.AllowNull = true;
            this.txtTicketPrinterDPI2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTicketPrinterDPI2.BackColor = System.Drawing.SystemColors.Control;
            this.txtTicketPrinterDPI2.CheckRegular = "";
            this.txtTicketPrinterDPI2.Enabled = false;
            this.txtTicketPrinterDPI2.Font = new System.Drawing.Font("宋体", 14.25F);
            this.txtTicketPrinterDPI2.ForeColor = System.Drawing.Color.Black;
            this.txtTicketPrinterDPI2.Format = celerity.client.mvcframework.Windows.Controls.NumFormatEnum.Int32;
            this.txtTicketPrinterDPI2.Location = new System.Drawing.Point(923, 239);
            this.txtTicketPrinterDPI2.MaxByte = 65534;
            this.txtTicketPrinterDPI2.MaxValue = null;
            this.txtTicketPrinterDPI2.MinValue = null;
            this.txtTicketPrinterDPI2.Name = "txtTicketPrinterDPI2";
            this.txtTicketPrinterDPI2.Precision = null;
            this.txtTicketPrinterDPI2.RegErrMsg = "RegularExpressionVerifyError";
            this.txtTicketPrinterDPI2.Size = new System.Drawing.Size(52, 29);
            this.txtTicketPrinterDPI2.TabIndex = 9;
            this.txtTicketPrinterDPI2.Text = "200";
            this.txtTicketPrinterDPI2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTicketPrinterDPI2.Value = 200;
            // 
            // txtTicketPrinterDPI
            // 
            this.txtTicketPrinterDPI.AllowNull = true;
            this.txtTicketPrinterDPI.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTicketPrinterDPI.BackColor = System.Drawing.SystemColors.Control;
            this.txtTicketPrinterDPI.CheckRegular = "";
            this.txtTicketPrinterDPI.Enabled = false;
            this.txtTicketPrinterDPI.Font = new System.Drawing.Font("宋体", 14.25F);
            this.txtTicketPrinterDPI.ForeColor = System.Drawing.Color.Black;
            this.txtTicketPrinterDPI.Format = celerity.client.mvcframework.Windows.Controls.NumFormatEnum.Int32;
            this.txtTicketPrinterDPI.Location = new System.Drawing.Point(923, 29);
            this.txtTicketPrinterDPI.MaxByte = 65534;
            this.txtTicketPrinterDPI.MaxValue = null;
            this.txtTicketPrinterDPI.MinValue = null;
            this.txtTicketPrinterDPI.Name = "txtTicketPrinterDPI";
            this.txtTicketPrinterDPI.Precision = null;
            this.txtTicketPrinterDPI.RegErrMsg = "RegularExpressionVerifyError";
            this.txtTicketPrinterDPI.Size = new System.Drawing.Size(52, 29);
            this.txtTicketPrinterDPI.TabIndex = 9;
            this.txtTicketPrinterDPI.Text = "200";
            this.txtTicketPrinterDPI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTicketPrinterDPI.Value = 200;
            // 
            // frmPrinterSetSimpleSingle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1004, 586);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPrinterSetSimpleSingle";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "自助机打印机设置";
            this.Leave += new System.EventHandler(this.frmPrinterSetSimple_Leave);
            this.Controls.SetChildIndex(this.RightTagProperty, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.panelControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private celerity.client.mvcframework.Windows.Controls.PanelControl panelControl2;
        private celerity.client.mvcframework.Windows.Controls.Button btnCancel;
        private celerity.client.mvcframework.Windows.Controls.CheckBox cbxDefault;
        private celerity.client.mvcframework.Windows.Controls.Button btnOk;
        private celerity.client.mvcframework.Windows.Controls.PanelControl panelControl1;
        private celerity.client.mvcframework.Windows.Controls.ComboBox cbbTicketPrinter;
        private celerity.client.mvcframework.Windows.Controls.Label lblPrintName1;
        private celerity.client.mvcframework.Windows.Controls.NumericBox txtTicketPrinterDPI;
        private celerity.client.mvcframework.Windows.Controls.Label label4;
        private System.Windows.Forms.GroupBox groupBox1;
        private celerity.client.mvcframework.Windows.Controls.Label lblPrintName2;
        private celerity.client.mvcframework.Windows.Controls.Label label9;
        private celerity.client.mvcframework.Windows.Controls.ComboBox cbbTicketPrinter2;
        private celerity.client.mvcframework.Windows.Controls.NumericBox txtTicketPrinterDPI2;
        private celerity.client.mvcframework.Windows.Controls.Label label22;
        private celerity.client.mvcframework.Windows.Controls.Label label21;
        private celerity.client.mvcframework.Windows.Controls.Label label23;
        private System.Windows.Forms.ComboBox cbRoate;
        private celerity.client.mvcframework.Windows.Controls.Label label34;
        private celerity.client.mvcframework.Windows.Controls.Label label40;
        private celerity.client.mvcframework.Windows.Controls.Label label41;
        private celerity.client.common.UControl.UNumericupdown numericUpDownPrinterZoom;
        private celerity.client.common.UControl.UNumericupdown txtTranslateDY;
        private celerity.client.common.UControl.UNumericupdown txtTranslateDX;
        private celerity.client.common.UControl.UNumericupdown txtTranslateDY2;
        private celerity.client.common.UControl.UNumericupdown txtTranslateDX2;
        private celerity.client.common.UControl.UNumericupdown numericUpDownPrinterZoom2;
        private System.Windows.Forms.ComboBox cbRoate2;
        private celerity.client.mvcframework.Windows.Controls.Label label7;
        private celerity.client.mvcframework.Windows.Controls.Label label6;
        private celerity.client.mvcframework.Windows.Controls.Label label5;
        private celerity.client.mvcframework.Windows.Controls.Label label2;
        private celerity.client.mvcframework.Windows.Controls.Label label1;
    }
}
