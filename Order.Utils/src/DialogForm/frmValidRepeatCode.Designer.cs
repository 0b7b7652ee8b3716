namespace Order.Utils.DialogForm
{
    partial class frmValidRepeatCode
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnPrintFailMark = new System.Windows.Forms.Button();
            this.lblInfo = new System.Windows.Forms.Label();
            this.lblLastSecond = new System.Windows.Forms.Label();
            this.btnBreakValid = new System.Windows.Forms.Button();
            this.timerOut = new System.Windows.Forms.Timer( this.components );
            this.btnEndValid = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnPrintFailMark
            // 
            this.btnPrintFailMark.Font = new System.Drawing.Font( "宋体" ,14.25F ,System.Drawing.FontStyle.Regular ,System.Drawing.GraphicsUnit.Point ,( (byte)( 134 ) ) );
            this.btnPrintFailMark.Location = new System.Drawing.Point( 12 ,253 );
            this.btnPrintFailMark.Name = "btnPrintFailMark";
            this.btnPrintFailMark.Size = new System.Drawing.Size( 164 ,43 );
            this.btnPrintFailMark.TabIndex = 0;
            this.btnPrintFailMark.Text = "打印失败标记";
            this.btnPrintFailMark.UseVisualStyleBackColor = true;
            this.btnPrintFailMark.Click += new System.EventHandler( this.btnPrintFailMark_Click );
            // 
            // lblInfo
            // 
            this.lblInfo.Font = new System.Drawing.Font( "宋体" ,26.25F ,System.Drawing.FontStyle.Bold ,System.Drawing.GraphicsUnit.Point ,( (byte)( 134 ) ) );
            this.lblInfo.ForeColor = System.Drawing.Color.Red;
            this.lblInfo.Location = new System.Drawing.Point( 12 ,9 );
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size( 538 ,163 );
            this.lblInfo.TabIndex = 3;
            this.lblInfo.Text = "重复验证码、请检查。";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLastSecond
            // 
            this.lblLastSecond.BackColor = System.Drawing.Color.Yellow;
            this.lblLastSecond.Font = new System.Drawing.Font( "宋体" ,15.75F ,System.Drawing.FontStyle.Bold ,System.Drawing.GraphicsUnit.Point ,( (byte)( 134 ) ) );
            this.lblLastSecond.ForeColor = System.Drawing.Color.Red;
            this.lblLastSecond.Location = new System.Drawing.Point( 8 ,186 );
            this.lblLastSecond.Name = "lblLastSecond";
            this.lblLastSecond.Size = new System.Drawing.Size( 532 ,43 );
            this.lblLastSecond.TabIndex = 4;
            this.lblLastSecond.Text = "- - 秒后将打印验证失败标记";
            this.lblLastSecond.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnBreakValid
            // 
            this.btnBreakValid.Font = new System.Drawing.Font( "宋体" ,14.25F ,System.Drawing.FontStyle.Regular ,System.Drawing.GraphicsUnit.Point ,( (byte)( 134 ) ) );
            this.btnBreakValid.Location = new System.Drawing.Point( 194 ,253 );
            this.btnBreakValid.Name = "btnBreakValid";
            this.btnBreakValid.Size = new System.Drawing.Size( 164 ,43 );
            this.btnBreakValid.TabIndex = 0;
            this.btnBreakValid.Text = "跳过本张校验";
            this.btnBreakValid.UseVisualStyleBackColor = true;
            this.btnBreakValid.Click += new System.EventHandler( this.btnBreakValid_Click );
            // 
            // timerOut
            // 
            this.timerOut.Interval = 1000;
            this.timerOut.Tick += new System.EventHandler( this.timerOut_Tick );
            // 
            // btnEndValid
            // 
            this.btnEndValid.Font = new System.Drawing.Font( "宋体" ,14.25F ,System.Drawing.FontStyle.Regular ,System.Drawing.GraphicsUnit.Point ,( (byte)( 134 ) ) );
            this.btnEndValid.Location = new System.Drawing.Point( 376 ,253 );
            this.btnEndValid.Name = "btnEndValid";
            this.btnEndValid.Size = new System.Drawing.Size( 164 ,43 );
            this.btnEndValid.TabIndex = 0;
            this.btnEndValid.Text = "结束校验退出";
            this.btnEndValid.UseVisualStyleBackColor = true;
            this.btnEndValid.Click += new System.EventHandler( this.btnEndValid_Click );
            // 
            // frmValidRepeatCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F ,12F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 562 ,308 );
            this.Controls.Add( this.btnEndValid );
            this.Controls.Add( this.lblLastSecond );
            this.Controls.Add( this.lblInfo );
            this.Controls.Add( this.btnBreakValid );
            this.Controls.Add( this.btnPrintFailMark );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmValidRepeatCode";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "芯片、二维码校验失败";
            this.ResumeLayout( false );

        }

        #endregion

        private System.Windows.Forms.Button btnPrintFailMark;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Label lblLastSecond;
        private System.Windows.Forms.Button btnBreakValid;
        private System.Windows.Forms.Timer timerOut;
        private System.Windows.Forms.Button btnEndValid;
    }
}
