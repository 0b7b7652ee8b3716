namespace Venue.Draw
{
    partial class StageControl
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StageControl));
            this.SuspendLayout();
            // 
            // StageControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.DoubleBuffered = true;
            this.Name = "StageControl";
            this.Size = new System.Drawing.Size(105, 105);
            this.Load += new System.EventHandler(this.StageControl_Load);
            this.SizeChanged += new System.EventHandler(this.StageControl_SizeChanged);
            this.DoubleClick += new System.EventHandler(this.StageControl_DoubleClick);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.StageControl_MouseUp);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
