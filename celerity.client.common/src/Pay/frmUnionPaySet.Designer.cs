namespace celerity.client.common.Pay
{
    partial class frmUnionPaySet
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUnionPaySet));
            this.panelControl2 = new celerity.client.mvcframework.Windows.Controls.PanelControl(this.components);
            this.btnCancel = new celerity.client.mvcframework.Windows.Controls.Button(this.components);
            this.btnOk = new celerity.client.mvcframework.Windows.Controls.Button(this.components);
            this.panelControl1 = new celerity.client.mvcframework.Windows.Controls.PanelControl(this.components);
            this.lnkAdd = new System.Windows.Forms.LinkLabel();
            this.groupBoxCom = new System.Windows.Forms.GroupBox();
            this.comboBoxPIN_BAND = new System.Windows.Forms.ComboBox();
            this.comboBoxPIN_COM = new System.Windows.Forms.ComboBox();
            this.label2 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label53 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.comboxConnect = new System.Windows.Forms.ComboBox();
            this.groupBoxWifi = new System.Windows.Forms.GroupBox();
            this.textBoxTIMEOUT = new System.Windows.Forms.TextBox();
            this.textBoxIP = new System.Windows.Forms.TextBox();
            this.label3 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label4 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label1 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            this.label5 = new celerity.client.mvcframework.Windows.Controls.Label(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.groupBoxCom.SuspendLayout();
            this.groupBoxWifi.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnCancel);
            this.panelControl2.Controls.Add(this.btnOk);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 301);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(400, 31);
            this.panelControl2.TabIndex = 15;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(221, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RightEnabled = true;
            this.btnCancel.Size = new System.Drawing.Size(76, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消(&Z)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.Image")));
            this.btnOk.Location = new System.Drawing.Point(116, 5);
            this.btnOk.Name = "btnOk";
            this.btnOk.RightEnabled = true;
            this.btnOk.Size = new System.Drawing.Size(76, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "确定(&K)";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lnkAdd);
            this.panelControl1.Controls.Add(this.groupBoxCom);
            this.panelControl1.Controls.Add(this.comboxConnect);
            this.panelControl1.Controls.Add(this.label5);
            this.panelControl1.Controls.Add(this.groupBoxWifi);
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(400, 332);
            this.panelControl1.TabIndex = 14;
            // 
            // lnkAdd
            // 
            this.lnkAdd.AutoSize = true;
            this.lnkAdd.BackColor = System.Drawing.SystemColors.Window;
            this.lnkAdd.Location = new System.Drawing.Point(98, 260);
            this.lnkAdd.Name = "lnkAdd";
            this.lnkAdd.Size = new System.Drawing.Size(251, 12);
            this.lnkAdd.TabIndex = 14;
            this.lnkAdd.TabStop = true;
            this.lnkAdd.Text = "票务系统连接银联POS机智能终端设置操作手册";
            this.lnkAdd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkAdd.Click += new System.EventHandler(this.lnkAdd_Click);
            // 
            // groupBoxCom
            // 
            this.groupBoxCom.Controls.Add(this.comboBoxPIN_BAND);
            this.groupBoxCom.Controls.Add(this.comboBoxPIN_COM);
            this.groupBoxCom.Controls.Add(this.label2);
            this.groupBoxCom.Controls.Add(this.label53);
            this.groupBoxCom.Location = new System.Drawing.Point(14, 166);
            this.groupBoxCom.Name = "groupBoxCom";
            this.groupBoxCom.Size = new System.Drawing.Size(371, 75);
            this.groupBoxCom.TabIndex = 13;
            this.groupBoxCom.TabStop = false;
            this.groupBoxCom.Text = "串口连接参数";
            // 
            // comboBoxPIN_BAND
            // 
            this.comboBoxPIN_BAND.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPIN_BAND.FormattingEnabled = true;
            this.comboBoxPIN_BAND.Location = new System.Drawing.Point(254, 33);
            this.comboBoxPIN_BAND.Name = "comboBoxPIN_BAND";
            this.comboBoxPIN_BAND.Size = new System.Drawing.Size(87, 20);
            this.comboBoxPIN_BAND.TabIndex = 12;
            // 
            // comboBoxPIN_COM
            // 
            this.comboBoxPIN_COM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPIN_COM.FormattingEnabled = true;
            this.comboBoxPIN_COM.Location = new System.Drawing.Point(86, 34);
            this.comboBoxPIN_COM.Name = "comboBoxPIN_COM";
            this.comboBoxPIN_COM.Size = new System.Drawing.Size(106, 20);
            this.comboBoxPIN_COM.TabIndex = 12;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(183, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 23);
            this.label2.TabIndex = 8;
            this.label2.Text = "波特率：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(6, 33);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(74, 23);
            this.label53.TabIndex = 8;
            this.label53.Text = "通讯端口：";
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboxConnect
            // 
            this.comboxConnect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboxConnect.FormattingEnabled = true;
            this.comboxConnect.Location = new System.Drawing.Point(100, 17);
            this.comboxConnect.Name = "comboxConnect";
            this.comboxConnect.Size = new System.Drawing.Size(285, 20);
            this.comboxConnect.TabIndex = 12;
            this.comboxConnect.SelectedIndexChanged += new System.EventHandler(this.comboxConnect_SelectedIndexChanged);
            // 
            // groupBoxWifi
            // 
            this.groupBoxWifi.Controls.Add(this.textBoxTIMEOUT);
            this.groupBoxWifi.Controls.Add(this.textBoxIP);
            this.groupBoxWifi.Controls.Add(this.label3);
            this.groupBoxWifi.Controls.Add(this.label4);
            this.groupBoxWifi.Location = new System.Drawing.Point(14, 49);
            this.groupBoxWifi.Name = "groupBoxWifi";
            this.groupBoxWifi.Size = new System.Drawing.Size(371, 100);
            this.groupBoxWifi.TabIndex = 13;
            this.groupBoxWifi.TabStop = false;
            this.groupBoxWifi.Text = "WIFI连接参数";
            // 
            // textBoxTIMEOUT
            // 
            this.textBoxTIMEOUT.Location = new System.Drawing.Point(86, 59);
            this.textBoxTIMEOUT.Name = "textBoxTIMEOUT";
            this.textBoxTIMEOUT.Size = new System.Drawing.Size(255, 21);
            this.textBoxTIMEOUT.TabIndex = 9;
            // 
            // textBoxIP
            // 
            this.textBoxIP.Location = new System.Drawing.Point(86, 32);
            this.textBoxIP.Name = "textBoxIP";
            this.textBoxIP.Size = new System.Drawing.Size(255, 21);
            this.textBoxIP.TabIndex = 9;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(9, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 23);
            this.label3.TabIndex = 8;
            this.label3.Text = "IP：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(19, 57);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 23);
            this.label4.TabIndex = 8;
            this.label4.Text = "超时：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 23);
            this.label1.TabIndex = 7;
            this.label1.Text = "连接方式：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(12, 255);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(82, 23);
            this.label5.TabIndex = 8;
            this.label5.Text = "配置手册：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmUnionPaySet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 332);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmUnionPaySet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "银联POS参数设置";
            this.Load += new System.EventHandler(this.frmUnionPaySet_Load);
            this.Controls.SetChildIndex(this.RightTagProperty, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.panelControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.groupBoxCom.ResumeLayout(false);
            this.groupBoxWifi.ResumeLayout(false);
            this.groupBoxWifi.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private celerity.client.mvcframework.Windows.Controls.PanelControl panelControl2;
        private celerity.client.mvcframework.Windows.Controls.Button btnCancel;
        private celerity.client.mvcframework.Windows.Controls.Button btnOk;
        private celerity.client.mvcframework.Windows.Controls.PanelControl panelControl1;
        private System.Windows.Forms.ComboBox comboBoxPIN_COM;
        private celerity.client.mvcframework.Windows.Controls.Label label53;
        private celerity.client.mvcframework.Windows.Controls.Label label1;
        private System.Windows.Forms.GroupBox groupBoxCom;
        private System.Windows.Forms.GroupBox groupBoxWifi;
        private System.Windows.Forms.ComboBox comboBoxPIN_BAND;
        private celerity.client.mvcframework.Windows.Controls.Label label2;
        private System.Windows.Forms.TextBox textBoxTIMEOUT;
        private System.Windows.Forms.TextBox textBoxIP;
        private celerity.client.mvcframework.Windows.Controls.Label label3;
        private celerity.client.mvcframework.Windows.Controls.Label label4;
        private System.Windows.Forms.ComboBox comboxConnect;
        private System.Windows.Forms.LinkLabel lnkAdd;
        private celerity.client.mvcframework.Windows.Controls.Label label5;
    }
}
