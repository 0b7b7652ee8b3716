namespace AlvaTor.T3Client.OrderManage
{
    partial class frmT3SaleTicketSeatView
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmT3SaleTicketSeatView));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            MapDraw.Tools.ToolPointer toolPointer1 = new MapDraw.Tools.ToolPointer();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelControl2 = new celerity.client.mvcframework.Windows.Controls.PanelControl(this.components);
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gpCPointSeatInfo = new System.Windows.Forms.Panel();
            this.lblF_PriceIdDesc = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.lblF_IsAddSeat = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.lblF_VenueSeatPicAreaId = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.lblF_PriceId = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.lblF_Desc = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label2 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label1 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.lblF_Seat = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.lblF_Ex1Name = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.lblF_RowName = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.lblF_Ex2Name = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.lblF_Ex2ValueEx = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label6 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.lblF_Ex1ValueEx = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label8 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label9 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label12 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label3 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label10 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.stageControl1 = new Venue.Draw.StageControl();
            this.pictureBoxMousePoint = new System.Windows.Forms.PictureBox();
            this.lblF_PrjInfo = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.dataGridViewPrice = new System.Windows.Forms.DataGridView();
            this.F_Name = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_PriceGradeId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.seatGrid1 = new TicketSeatControl.SeatGrid();
            this.drawArea1 = new MapDraw.Controls.DrawArea();
            this.dataGridViewSelectSeats = new System.Windows.Forms.DataGridView();
            this.F_PriceId = new System.Windows.Forms.DataGridViewImageColumn();
            this.F_Seat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblF_TotalMoney = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label5 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.lblF_TotalCount = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label4 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.lblSeatPicAreaInfo = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.gpCPointSeatInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMousePoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSelectSeats)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.Controls.Add(this.splitContainerControl1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1020, 630);
            this.panelControl2.TabIndex = 11;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainerControl1.Appearance.Options.UseBackColor = true;
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Location = new System.Drawing.Point(2, 2);
            this.splitContainerControl1.LookAndFeel.SkinName = "Black";
            this.splitContainerControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.AutoScroll = true;
            this.splitContainerControl1.Panel1.CaptionLocation = DevExpress.Utils.Locations.Left;
            this.splitContainerControl1.Panel1.Controls.Add(this.gpCPointSeatInfo);
            this.splitContainerControl1.Panel1.Controls.Add(this.stageControl1);
            this.splitContainerControl1.Panel1.Controls.Add(this.pictureBoxMousePoint);
            this.splitContainerControl1.Panel1.Controls.Add(this.lblF_PrjInfo);
            this.splitContainerControl1.Panel1.Controls.Add(this.dataGridViewPrice);
            this.splitContainerControl1.Panel1.Controls.Add(this.seatGrid1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.CaptionLocation = DevExpress.Utils.Locations.Top;
            this.splitContainerControl1.Panel2.Controls.Add(this.drawArea1);
            this.splitContainerControl1.Panel2.Controls.Add(this.dataGridViewSelectSeats);
            this.splitContainerControl1.Panel2.Controls.Add(this.lblF_TotalMoney);
            this.splitContainerControl1.Panel2.Controls.Add(this.label5);
            this.splitContainerControl1.Panel2.Controls.Add(this.lblF_TotalCount);
            this.splitContainerControl1.Panel2.Controls.Add(this.label4);
            this.splitContainerControl1.Panel2.Controls.Add(this.lblSeatPicAreaInfo);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1016, 626);
            this.splitContainerControl1.SplitterPosition = 220;
            this.splitContainerControl1.TabIndex = 4;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // gpCPointSeatInfo
            // 
            this.gpCPointSeatInfo.BackColor = System.Drawing.SystemColors.Control;
            this.gpCPointSeatInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gpCPointSeatInfo.Controls.Add(this.lblF_PriceIdDesc);
            this.gpCPointSeatInfo.Controls.Add(this.lblF_IsAddSeat);
            this.gpCPointSeatInfo.Controls.Add(this.lblF_VenueSeatPicAreaId);
            this.gpCPointSeatInfo.Controls.Add(this.lblF_PriceId);
            this.gpCPointSeatInfo.Controls.Add(this.lblF_Desc);
            this.gpCPointSeatInfo.Controls.Add(this.label2);
            this.gpCPointSeatInfo.Controls.Add(this.label1);
            this.gpCPointSeatInfo.Controls.Add(this.lblF_Seat);
            this.gpCPointSeatInfo.Controls.Add(this.lblF_Ex1Name);
            this.gpCPointSeatInfo.Controls.Add(this.lblF_RowName);
            this.gpCPointSeatInfo.Controls.Add(this.lblF_Ex2Name);
            this.gpCPointSeatInfo.Controls.Add(this.lblF_Ex2ValueEx);
            this.gpCPointSeatInfo.Controls.Add(this.label6);
            this.gpCPointSeatInfo.Controls.Add(this.lblF_Ex1ValueEx);
            this.gpCPointSeatInfo.Controls.Add(this.label8);
            this.gpCPointSeatInfo.Controls.Add(this.label9);
            this.gpCPointSeatInfo.Controls.Add(this.label12);
            this.gpCPointSeatInfo.Controls.Add(this.label3);
            this.gpCPointSeatInfo.Controls.Add(this.label10);
            this.gpCPointSeatInfo.Location = new System.Drawing.Point(281, 216);
            this.gpCPointSeatInfo.Name = "gpCPointSeatInfo";
            this.gpCPointSeatInfo.Size = new System.Drawing.Size(249, 194);
            this.gpCPointSeatInfo.TabIndex = 37;
            // 
            // lblF_PriceIdDesc
            // 
            this.lblF_PriceIdDesc.Location = new System.Drawing.Point(71, 167);
            this.lblF_PriceIdDesc.Name = "lblF_PriceIdDesc";
            this.lblF_PriceIdDesc.Size = new System.Drawing.Size(177, 15);
            this.lblF_PriceIdDesc.TabIndex = 0;
            this.lblF_PriceIdDesc.Text = "F_PriceIdDesc";
            this.lblF_PriceIdDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblF_IsAddSeat
            // 
            this.lblF_IsAddSeat.Location = new System.Drawing.Point(71, 133);
            this.lblF_IsAddSeat.Name = "lblF_IsAddSeat";
            this.lblF_IsAddSeat.Size = new System.Drawing.Size(177, 15);
            this.lblF_IsAddSeat.TabIndex = 0;
            this.lblF_IsAddSeat.Text = "F_IsAddSeat";
            this.lblF_IsAddSeat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblF_VenueSeatPicAreaId
            // 
            this.lblF_VenueSeatPicAreaId.Location = new System.Drawing.Point(71, 31);
            this.lblF_VenueSeatPicAreaId.Name = "lblF_VenueSeatPicAreaId";
            this.lblF_VenueSeatPicAreaId.Size = new System.Drawing.Size(177, 15);
            this.lblF_VenueSeatPicAreaId.TabIndex = 0;
            this.lblF_VenueSeatPicAreaId.Text = "F_VenueSeatPicAreaId";
            this.lblF_VenueSeatPicAreaId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblF_PriceId
            // 
            this.lblF_PriceId.Location = new System.Drawing.Point(71, 150);
            this.lblF_PriceId.Name = "lblF_PriceId";
            this.lblF_PriceId.Size = new System.Drawing.Size(177, 15);
            this.lblF_PriceId.TabIndex = 0;
            this.lblF_PriceId.Text = "F_PriceId";
            this.lblF_PriceId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblF_Desc
            // 
            this.lblF_Desc.Location = new System.Drawing.Point(71, 116);
            this.lblF_Desc.Name = "lblF_Desc";
            this.lblF_Desc.Size = new System.Drawing.Size(177, 15);
            this.lblF_Desc.TabIndex = 0;
            this.lblF_Desc.Text = "F_Desc";
            this.lblF_Desc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(247, 22);
            this.label2.TabIndex = 0;
            this.label2.Text = "座位属性信息";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(7, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "分区：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblF_Seat
            // 
            this.lblF_Seat.Location = new System.Drawing.Point(71, 99);
            this.lblF_Seat.Name = "lblF_Seat";
            this.lblF_Seat.Size = new System.Drawing.Size(177, 15);
            this.lblF_Seat.TabIndex = 0;
            this.lblF_Seat.Text = "F_Seat";
            this.lblF_Seat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblF_Ex1Name
            // 
            this.lblF_Ex1Name.Location = new System.Drawing.Point(2, 48);
            this.lblF_Ex1Name.Name = "lblF_Ex1Name";
            this.lblF_Ex1Name.Size = new System.Drawing.Size(70, 15);
            this.lblF_Ex1Name.TabIndex = 0;
            this.lblF_Ex1Name.Text = "扩展属性：";
            this.lblF_Ex1Name.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblF_RowName
            // 
            this.lblF_RowName.Location = new System.Drawing.Point(71, 82);
            this.lblF_RowName.Name = "lblF_RowName";
            this.lblF_RowName.Size = new System.Drawing.Size(177, 15);
            this.lblF_RowName.TabIndex = 0;
            this.lblF_RowName.Text = "F_RowName";
            this.lblF_RowName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblF_Ex2Name
            // 
            this.lblF_Ex2Name.Location = new System.Drawing.Point(2, 65);
            this.lblF_Ex2Name.Name = "lblF_Ex2Name";
            this.lblF_Ex2Name.Size = new System.Drawing.Size(70, 15);
            this.lblF_Ex2Name.TabIndex = 0;
            this.lblF_Ex2Name.Text = "扩展二：";
            this.lblF_Ex2Name.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblF_Ex2ValueEx
            // 
            this.lblF_Ex2ValueEx.Location = new System.Drawing.Point(71, 65);
            this.lblF_Ex2ValueEx.Name = "lblF_Ex2ValueEx";
            this.lblF_Ex2ValueEx.Size = new System.Drawing.Size(177, 15);
            this.lblF_Ex2ValueEx.TabIndex = 0;
            this.lblF_Ex2ValueEx.Text = "F_Ex2ValueEx";
            this.lblF_Ex2ValueEx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(7, 82);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 15);
            this.label6.TabIndex = 0;
            this.label6.Text = "排次：";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblF_Ex1ValueEx
            // 
            this.lblF_Ex1ValueEx.Location = new System.Drawing.Point(71, 48);
            this.lblF_Ex1ValueEx.Name = "lblF_Ex1ValueEx";
            this.lblF_Ex1ValueEx.Size = new System.Drawing.Size(177, 15);
            this.lblF_Ex1ValueEx.TabIndex = 0;
            this.lblF_Ex1ValueEx.Text = "F_Ex1ValueEx";
            this.lblF_Ex1ValueEx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(7, 99);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 15);
            this.label8.TabIndex = 0;
            this.label8.Text = "座位：";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(2, 167);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(70, 15);
            this.label9.TabIndex = 0;
            this.label9.Text = "票价标记：";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(7, 133);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 15);
            this.label12.TabIndex = 0;
            this.label12.Text = "加座：";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(7, 150);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 15);
            this.label3.TabIndex = 0;
            this.label3.Text = "票价：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(7, 116);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 15);
            this.label10.TabIndex = 0;
            this.label10.Text = "描述：";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // stageControl1
            // 
            this.stageControl1.BackColor = System.Drawing.Color.Transparent;
            this.stageControl1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("stageControl1.BackgroundImage")));
            this.stageControl1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.stageControl1.Location = new System.Drawing.Point(340, 3);
            this.stageControl1.Name = "stageControl1";
            this.stageControl1.Size = new System.Drawing.Size(105, 105);
            this.stageControl1.TabIndex = 39;
            this.stageControl1.Tag = false;
            // 
            // pictureBoxMousePoint
            // 
            this.pictureBoxMousePoint.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxMousePoint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBoxMousePoint.Image = global::AlvaTor.T3Client.OrderManage.Properties.Resources.mouseico;
            this.pictureBoxMousePoint.Location = new System.Drawing.Point(3, 3);
            this.pictureBoxMousePoint.Name = "pictureBoxMousePoint";
            this.pictureBoxMousePoint.Size = new System.Drawing.Size(16, 25);
            this.pictureBoxMousePoint.TabIndex = 38;
            this.pictureBoxMousePoint.TabStop = false;
            // 
            // lblF_PrjInfo
            // 
            this.lblF_PrjInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblF_PrjInfo.AutoSize = true;
            this.lblF_PrjInfo.BackColor = System.Drawing.Color.Maroon;
            this.lblF_PrjInfo.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblF_PrjInfo.ForeColor = System.Drawing.Color.White;
            this.lblF_PrjInfo.Location = new System.Drawing.Point(10, 587);
            this.lblF_PrjInfo.Name = "lblF_PrjInfo";
            this.lblF_PrjInfo.Size = new System.Drawing.Size(164, 22);
            this.lblF_PrjInfo.TabIndex = 1;
            this.lblF_PrjInfo.Text = "项目名称，时间";
            this.lblF_PrjInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataGridViewPrice
            // 
            this.dataGridViewPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewPrice.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewPrice.ColumnHeadersHeight = 25;
            this.dataGridViewPrice.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewPrice.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.F_Name,
            this.dataGridViewTextBoxColumn1,
            this.F_PriceGradeId});
            this.dataGridViewPrice.Location = new System.Drawing.Point(654, 3);
            this.dataGridViewPrice.MultiSelect = false;
            this.dataGridViewPrice.Name = "dataGridViewPrice";
            this.dataGridViewPrice.ReadOnly = true;
            this.dataGridViewPrice.RowHeadersVisible = false;
            this.dataGridViewPrice.RowHeadersWidth = 20;
            this.dataGridViewPrice.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewPrice.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewPrice.RowTemplate.Height = 20;
            this.dataGridViewPrice.RowTemplate.ReadOnly = true;
            this.dataGridViewPrice.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewPrice.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dataGridViewPrice.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridViewPrice.Size = new System.Drawing.Size(130, 112);
            this.dataGridViewPrice.TabIndex = 36;
            this.dataGridViewPrice.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridViewPrice_DataBindingComplete);
            // 
            // F_Name
            // 
            this.F_Name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.F_Name.HeaderText = "等级";
            this.F_Name.Name = "F_Name";
            this.F_Name.ReadOnly = true;
            this.F_Name.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.F_Name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.F_Name.Width = 67;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "F_Price";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N0";
            dataGridViewCellStyle2.NullValue = null;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewTextBoxColumn1.HeaderText = "票价(元)";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 60;
            // 
            // F_PriceGradeId
            // 
            this.F_PriceGradeId.DataPropertyName = "F_PriceGradeId";
            this.F_PriceGradeId.HeaderText = "等级ID";
            this.F_PriceGradeId.Name = "F_PriceGradeId";
            this.F_PriceGradeId.ReadOnly = true;
            this.F_PriceGradeId.Visible = false;
            // 
            // seatGrid1
            // 
            this.seatGrid1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.seatGrid1.CellSize = new System.Drawing.Size(15, 15);
            this.seatGrid1.EditEnable = true;
            this.seatGrid1.GridColor = System.Drawing.Color.Gray;
            this.seatGrid1.GridSelectCellColor = System.Drawing.Color.Navy;
            this.seatGrid1.GroupGridColColor = System.Drawing.Color.Green;
            this.seatGrid1.GroupGridRowColor = System.Drawing.Color.Maroon;
            this.seatGrid1.LabelColor = System.Drawing.Color.Black;
            this.seatGrid1.LabelFont = new System.Drawing.Font("Arial", 7F);
            this.seatGrid1.Location = new System.Drawing.Point(0, 0);
            this.seatGrid1.MaxFontSize = 20F;
            this.seatGrid1.Name = "seatGrid1";
            this.seatGrid1.ShowGrid = true;
            this.seatGrid1.ShowRulerGrid = true;
            this.seatGrid1.ShowText = TicketSeatControl.SeatGrid.EnumShowText.None;
            this.seatGrid1.Size = new System.Drawing.Size(151, 151);
            this.seatGrid1.SizeRowsCols = new System.Drawing.Size(10, 10);
            this.seatGrid1.TabIndex = 4;
            this.seatGrid1.VRulerShowText = TicketSeatControl.SeatGrid.EnumRulerShowText.F_RowName;
            // 
            // drawArea1
            // 
            toolPointer1.MouseOnObjectId = -1;
            this.drawArea1.ActiveTool = toolPointer1;
            this.drawArea1.BackColor = System.Drawing.Color.White;
            this.drawArea1.DrawNetRectangle = false;
            this.drawArea1.HeightZoom = 1F;
            this.drawArea1.Location = new System.Drawing.Point(3, 3);
            this.drawArea1.Name = "drawArea1";
            this.drawArea1.NetRectangle = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.drawArea1.Size = new System.Drawing.Size(214, 160);
            this.drawArea1.TabIndex = 26;
            this.drawArea1.Text = "drawArea1";
            this.drawArea1.WidthZoom = 1F;
            this.drawArea1.Zoom = 1F;
            // 
            // dataGridViewSelectSeats
            // 
            this.dataGridViewSelectSeats.AllowUserToAddRows = false;
            this.dataGridViewSelectSeats.AllowUserToDeleteRows = false;
            this.dataGridViewSelectSeats.AllowUserToOrderColumns = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewSelectSeats.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewSelectSeats.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewSelectSeats.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewSelectSeats.ColumnHeadersHeight = 28;
            this.dataGridViewSelectSeats.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewSelectSeats.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.F_PriceId,
            this.F_Seat,
            this.F_Price,
            this.F_Id});
            this.dataGridViewSelectSeats.Location = new System.Drawing.Point(3, 203);
            this.dataGridViewSelectSeats.MultiSelect = false;
            this.dataGridViewSelectSeats.Name = "dataGridViewSelectSeats";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewSelectSeats.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewSelectSeats.RowHeadersVisible = false;
            this.dataGridViewSelectSeats.RowHeadersWidth = 4;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewSelectSeats.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewSelectSeats.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewSelectSeats.RowTemplate.Height = 23;
            this.dataGridViewSelectSeats.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridViewSelectSeats.Size = new System.Drawing.Size(214, 327);
            this.dataGridViewSelectSeats.TabIndex = 8;
            this.dataGridViewSelectSeats.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridViewSelectSeats_DataBindingComplete);
            // 
            // F_PriceId
            // 
            this.F_PriceId.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "D";
            dataGridViewCellStyle7.NullValue = null;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.F_PriceId.DefaultCellStyle = dataGridViewCellStyle7;
            this.F_PriceId.FillWeight = 37F;
            this.F_PriceId.HeaderText = "等级";
            this.F_PriceId.Name = "F_PriceId";
            this.F_PriceId.ReadOnly = true;
            this.F_PriceId.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.F_PriceId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.F_PriceId.Width = 37;
            // 
            // F_Seat
            // 
            this.F_Seat.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Format = "D";
            dataGridViewCellStyle8.NullValue = null;
            this.F_Seat.DefaultCellStyle = dataGridViewCellStyle8;
            this.F_Seat.HeaderText = "座位信息";
            this.F_Seat.Name = "F_Seat";
            this.F_Seat.ReadOnly = true;
            this.F_Seat.Width = 103;
            // 
            // F_Price
            // 
            this.F_Price.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.F_Price.DefaultCellStyle = dataGridViewCellStyle9;
            this.F_Price.HeaderText = "票价";
            this.F_Price.Name = "F_Price";
            this.F_Price.ReadOnly = true;
            this.F_Price.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.F_Price.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.F_Price.Width = 70;
            // 
            // F_Id
            // 
            this.F_Id.DataPropertyName = "F_Id";
            this.F_Id.HeaderText = "F_Id";
            this.F_Id.Name = "F_Id";
            this.F_Id.ReadOnly = true;
            this.F_Id.Visible = false;
            // 
            // lblF_TotalMoney
            // 
            this.lblF_TotalMoney.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblF_TotalMoney.AutoSize = true;
            this.lblF_TotalMoney.Font = new System.Drawing.Font("宋体", 20F, System.Drawing.FontStyle.Bold);
            this.lblF_TotalMoney.ForeColor = System.Drawing.Color.Red;
            this.lblF_TotalMoney.Location = new System.Drawing.Point(95, 578);
            this.lblF_TotalMoney.Name = "lblF_TotalMoney";
            this.lblF_TotalMoney.Size = new System.Drawing.Size(55, 27);
            this.lblF_TotalMoney.TabIndex = 4;
            this.lblF_TotalMoney.Text = "0张";
            this.lblF_TotalMoney.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(3, 583);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(102, 22);
            this.label5.TabIndex = 5;
            this.label5.Text = "总金额：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblF_TotalCount
            // 
            this.lblF_TotalCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblF_TotalCount.AutoSize = true;
            this.lblF_TotalCount.Font = new System.Drawing.Font("宋体", 20F, System.Drawing.FontStyle.Bold);
            this.lblF_TotalCount.ForeColor = System.Drawing.Color.Red;
            this.lblF_TotalCount.Location = new System.Drawing.Point(95, 542);
            this.lblF_TotalCount.Name = "lblF_TotalCount";
            this.lblF_TotalCount.Size = new System.Drawing.Size(55, 27);
            this.lblF_TotalCount.TabIndex = 2;
            this.lblF_TotalCount.Text = "0张";
            this.lblF_TotalCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(3, 547);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(102, 22);
            this.label4.TabIndex = 3;
            this.label4.Text = "总张数：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSeatPicAreaInfo
            // 
            this.lblSeatPicAreaInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSeatPicAreaInfo.BackColor = System.Drawing.Color.Maroon;
            this.lblSeatPicAreaInfo.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSeatPicAreaInfo.ForeColor = System.Drawing.Color.White;
            this.lblSeatPicAreaInfo.Location = new System.Drawing.Point(3, 166);
            this.lblSeatPicAreaInfo.Name = "lblSeatPicAreaInfo";
            this.lblSeatPicAreaInfo.Size = new System.Drawing.Size(214, 34);
            this.lblSeatPicAreaInfo.TabIndex = 1;
            this.lblSeatPicAreaInfo.Text = "您所在的分区";
            this.lblSeatPicAreaInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmT3SaleTicketSeatView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1020, 630);
            this.ControlBox = false;
            this.Controls.Add(this.panelControl2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmT3SaleTicketSeatView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "项目名称";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmSaleTicketSeatView_Load);
            this.Controls.SetChildIndex(this.RightTagProperty, 0);
            this.Controls.SetChildIndex(this.panelControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.gpCPointSeatInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMousePoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSelectSeats)).EndInit();
            this.ResumeLayout(false);

        }

        private celerity.client.mvcframework.Windows.Controls.PanelControl panelControl2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private celerity.client.mvcframework.Windows.Controls.Label lblSeatPicAreaInfo;
        private TicketSeatControl.SeatGrid seatGrid1;
        private celerity.client.mvcframework.Windows.Controls.Label lblF_TotalMoney;
        private celerity.client.mvcframework.Windows.Controls.Label label5;
        private celerity.client.mvcframework.Windows.Controls.Label lblF_TotalCount;
        private celerity.client.mvcframework.Windows.Controls.Label label4;
        private System.Windows.Forms.DataGridView dataGridViewSelectSeats;
        private System.Windows.Forms.DataGridView dataGridViewPrice;
        private celerity.client.mvcframework.Windows.Controls.Label lblF_PrjInfo;
        private System.Windows.Forms.Panel gpCPointSeatInfo;
        private celerity.client.mvcframework.Windows.Controls.Label lblF_PriceIdDesc;
        private celerity.client.mvcframework.Windows.Controls.Label lblF_IsAddSeat;
        private celerity.client.mvcframework.Windows.Controls.Label lblF_VenueSeatPicAreaId;
        private celerity.client.mvcframework.Windows.Controls.Label lblF_PriceId;
        private celerity.client.mvcframework.Windows.Controls.Label lblF_Desc;
        private celerity.client.mvcframework.Windows.Controls.Label label2;
        private celerity.client.mvcframework.Windows.Controls.Label label1;
        private celerity.client.mvcframework.Windows.Controls.Label lblF_Seat;
        private celerity.client.mvcframework.Windows.Controls.Label lblF_Ex1Name;
        private celerity.client.mvcframework.Windows.Controls.Label lblF_RowName;
        private celerity.client.mvcframework.Windows.Controls.Label lblF_Ex2Name;
        private celerity.client.mvcframework.Windows.Controls.Label lblF_Ex2ValueEx;
        private celerity.client.mvcframework.Windows.Controls.Label label6;
        private celerity.client.mvcframework.Windows.Controls.Label lblF_Ex1ValueEx;
        private celerity.client.mvcframework.Windows.Controls.Label label8;
        private celerity.client.mvcframework.Windows.Controls.Label label9;
        private celerity.client.mvcframework.Windows.Controls.Label label12;
        private celerity.client.mvcframework.Windows.Controls.Label label3;
        private celerity.client.mvcframework.Windows.Controls.Label label10;
        private System.Windows.Forms.DataGridViewImageColumn F_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_PriceGradeId;
        private MapDraw.Controls.DrawArea drawArea1;
        private System.Windows.Forms.PictureBox pictureBoxMousePoint;
        private System.Windows.Forms.DataGridViewImageColumn F_PriceId;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_Seat;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_Price;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_Id;
        private Venue.Draw.StageControl stageControl1;
    }
}
