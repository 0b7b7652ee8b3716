namespace Order.Utils.DialogForm
{
    partial class frmWriteM1Fail
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.btnReWrite = new System.Windows.Forms.Button();
            this.lblLastSecond = new System.Windows.Forms.Label();
            this.btnRePrint = new System.Windows.Forms.Button();
            this.timerOut = new System.Windows.Forms.Timer(this.components);
            this.btnEndPrint = new System.Windows.Forms.Button();
            this.lblText = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnReWrite
            // 
            this.btnReWrite.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnReWrite.Location = new System.Drawing.Point(16, 211);
            this.btnReWrite.Name = "btnReWrite";
            this.btnReWrite.Size = new System.Drawing.Size(164, 43);
            this.btnReWrite.TabIndex = 0;
            this.btnReWrite.Text = "重新写入芯片";
            this.btnReWrite.UseVisualStyleBackColor = true;
            this.btnReWrite.Click += new System.EventHandler(this.btnReWrite_Click);
            // 
            // lblLastSecond
            // 
            this.lblLastSecond.BackColor = System.Drawing.Color.Yellow;
            this.lblLastSecond.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblLastSecond.ForeColor = System.Drawing.Color.Red;
            this.lblLastSecond.Location = new System.Drawing.Point(12, 144);
            this.lblLastSecond.Name = "lblLastSecond";
            this.lblLastSecond.Size = new System.Drawing.Size(532, 43);
            this.lblLastSecond.TabIndex = 4;
            this.lblLastSecond.Text = "- - 秒后将重新写入芯片信息";
            this.lblLastSecond.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnRePrint
            // 
            this.btnRePrint.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnRePrint.Location = new System.Drawing.Point(205, 211);
            this.btnRePrint.Name = "btnRePrint";
            this.btnRePrint.Size = new System.Drawing.Size(164, 43);
            this.btnRePrint.TabIndex = 0;
            this.btnRePrint.Text = "重新打印出票";
            this.btnRePrint.UseVisualStyleBackColor = true;
            this.btnRePrint.Click += new System.EventHandler(this.btnRePrint_Click);
            // 
            // timerOut
            // 
            this.timerOut.Interval = 1000;
            this.timerOut.Tick += new System.EventHandler(this.timerOut_Tick);
            // 
            // btnEndPrint
            // 
            this.btnEndPrint.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnEndPrint.Location = new System.Drawing.Point(386, 211);
            this.btnEndPrint.Name = "btnEndPrint";
            this.btnEndPrint.Size = new System.Drawing.Size(164, 43);
            this.btnEndPrint.TabIndex = 0;
            this.btnEndPrint.Text = "结束出票退出";
            this.btnEndPrint.UseVisualStyleBackColor = true;
            this.btnEndPrint.Click += new System.EventHandler(this.btnEndPrint_Click);
            // 
            // lblText
            // 
            this.lblText.Font = new System.Drawing.Font("宋体", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblText.ForeColor = System.Drawing.Color.Red;
            this.lblText.Location = new System.Drawing.Point(10, 9);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(541, 131);
            this.lblText.TabIndex = 5;
            this.lblText.Text = "已打印的门票，RFID芯片读写失败，请选择操作？";
            this.lblText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmWriteM1Fail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(562, 272);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.btnEndPrint);
            this.Controls.Add(this.lblLastSecond);
            this.Controls.Add(this.btnRePrint);
            this.Controls.Add(this.btnReWrite);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmWriteM1Fail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "芯片、二维码校验失败";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnReWrite;
        private System.Windows.Forms.Label lblLastSecond;
        private System.Windows.Forms.Button btnRePrint;
        private System.Windows.Forms.Timer timerOut;
        private System.Windows.Forms.Button btnEndPrint;
        private System.Windows.Forms.Label lblText;
    }
}
