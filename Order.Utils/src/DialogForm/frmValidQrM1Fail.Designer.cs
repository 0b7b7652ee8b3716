namespace Order.Utils.DialogForm
{
    partial class frmValidQrM1Fail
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

        private System.Windows.Forms.Button NewButton(string name, string text, int x, System.EventHandler click)
        {
            var b = new System.Windows.Forms.Button();
            b.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            b.Location = new System.Drawing.Point(x, 211);
            b.Name = name;
            b.Size = new System.Drawing.Size(128, 43);
            b.Text = text;
            b.UseVisualStyleBackColor = true;
            b.Click += click;
            return b;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnReValid = NewButton("btnReValid", "回收继续验票", 12, this.btnReValid_Click);
            this.btnBreakValid = NewButton("btnBreakValid", "丢弃继续验票", 148, this.btnBreakValid_Click);
            this.btnRePrint = NewButton("btnRePrint", "返回到打印", 284, this.btnRePrint_Click);
            this.btnExitValid = NewButton("btnExitValid", "退出验票处理", 420, this.btnExitValid_Click);
            this.lblLastSecond = new System.Windows.Forms.Label();
            this.lblText = new System.Windows.Forms.Label();
            this.timerOut = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            this.lblLastSecond.BackColor = System.Drawing.Color.Yellow;
            this.lblLastSecond.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblLastSecond.ForeColor = System.Drawing.Color.Red;
            this.lblLastSecond.Location = new System.Drawing.Point(12, 144);
            this.lblLastSecond.Name = "lblLastSecond";
            this.lblLastSecond.Size = new System.Drawing.Size(536, 43);
            this.lblLastSecond.Text = "- - 秒后将跳过本张校验、继续下一张门票";
            this.lblLastSecond.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblText.Font = new System.Drawing.Font("宋体", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblText.ForeColor = System.Drawing.Color.Red;
            this.lblText.Location = new System.Drawing.Point(10, 9);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(541, 131);
            this.lblText.Text = "已打印的门票，芯片、二维码校验失败，请选择操作？";
            this.lblText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.timerOut.Interval = 1000;
            this.timerOut.Tick += new System.EventHandler(this.timerOut_Tick);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(562, 272);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.lblLastSecond);
            this.Controls.Add(this.btnReValid);
            this.Controls.Add(this.btnBreakValid);
            this.Controls.Add(this.btnRePrint);
            this.Controls.Add(this.btnExitValid);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmValidQrM1Fail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "芯片、二维码校验失败";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnReValid;
        private System.Windows.Forms.Button btnBreakValid;
        private System.Windows.Forms.Button btnRePrint;
        private System.Windows.Forms.Button btnExitValid;
        private System.Windows.Forms.Label lblLastSecond;
        private System.Windows.Forms.Label lblText;
        private System.Windows.Forms.Timer timerOut;
    }
}
