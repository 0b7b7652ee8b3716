namespace Order.Utils.DialogForm
{
    partial class frmAutoCloseDialog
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
            this.btnReValid = new System.Windows.Forms.Button();
            this.lblText = new System.Windows.Forms.Label();
            this.lblLastSecond = new System.Windows.Forms.Label();
            this.btnBreakValid = new System.Windows.Forms.Button();
            this.timerOut = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // btnReValid
            // 
            this.btnReValid.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnReValid.Location = new System.Drawing.Point(45, 211);
            this.btnReValid.Name = "btnReValid";
            this.btnReValid.Size = new System.Drawing.Size(233, 43);
            this.btnReValid.TabIndex = 0;
            this.btnReValid.Text = "是（YES）";
            this.btnReValid.UseVisualStyleBackColor = true;
            this.btnReValid.Click += new System.EventHandler(this.btnReValid_Click);
            // 
            // lblText
            // 
            this.lblText.Font = new System.Drawing.Font("宋体", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblText.ForeColor = System.Drawing.Color.Red;
            this.lblText.Location = new System.Drawing.Point(12, 9);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(612, 131);
            this.lblText.TabIndex = 3;
            this.lblText.Text = "提示信息";
            this.lblText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLastSecond
            // 
            this.lblLastSecond.BackColor = System.Drawing.Color.Yellow;
            this.lblLastSecond.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblLastSecond.ForeColor = System.Drawing.Color.Red;
            this.lblLastSecond.Location = new System.Drawing.Point(14, 155);
            this.lblLastSecond.Name = "lblLastSecond";
            this.lblLastSecond.Size = new System.Drawing.Size(610, 43);
            this.lblLastSecond.TabIndex = 4;
            this.lblLastSecond.Text = "- - 秒后自动确定\"是（YES)\"";
            this.lblLastSecond.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnBreakValid
            // 
            this.btnBreakValid.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnBreakValid.Location = new System.Drawing.Point(359, 211);
            this.btnBreakValid.Name = "btnBreakValid";
            this.btnBreakValid.Size = new System.Drawing.Size(233, 43);
            this.btnBreakValid.TabIndex = 0;
            this.btnBreakValid.Text = "否（NO)";
            this.btnBreakValid.UseVisualStyleBackColor = true;
            this.btnBreakValid.Click += new System.EventHandler(this.btnBreakValid_Click);
            // 
            // timerOut
            // 
            this.timerOut.Interval = 1000;
            this.timerOut.Tick += new System.EventHandler(this.timerOut_Tick);
            // 
            // frmAutoCloseDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(636, 273);
            this.Controls.Add(this.lblLastSecond);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.btnBreakValid);
            this.Controls.Add(this.btnReValid);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmAutoCloseDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "芯片、二维码校验失败";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnReValid;
        private System.Windows.Forms.Label lblText;
        private System.Windows.Forms.Label lblLastSecond;
        private System.Windows.Forms.Button btnBreakValid;
        private System.Windows.Forms.Timer timerOut;
    }
}
