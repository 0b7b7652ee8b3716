/*
 * Fixes a ruler control to a horizontal layout, docked along the top of its parent, 20 pixels high
 * on a white background; measuring and painting are left to the Ruler base class.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MapDraw.Controls
{
    [System.Runtime.InteropServices.ComVisible(true)]
    [DesignTimeVisible(true)]
    public class HRuler : Ruler
    {
        #region 变量
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 构造函数
        public HRuler()
        {
            InitializeComponent();
            this.Direction = RulerDirection.Horizontal;
            this.Dock = DockStyle.Top;
            this.Height = 20;
            this.BackColor = Color.White;
        }

        /// <summary>
        /// Releases the designer container before the base control's own cleanup.
        /// </summary>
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
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
        #endregion

    }
}
