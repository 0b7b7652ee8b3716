using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;

namespace MapDraw.Controls {
	[ComVisible(true)]
	[DesignTimeVisible(true)]
	public class VRuler : Ruler {
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Constructor
		/// </summary>
		public VRuler() {
			InitializeComponent();
			// Set after InitializeComponent so the vertical direction and fixed 20-pixel
			// left-docked strip override the designer defaults.
			Direction = RulerDirection.Vertical;
			this.Dock = DockStyle.Left;
			this.Width = 20;
			this.BackColor = Color.White;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.SuspendLayout();
			// 
			// VRuler
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "VRuler";
			this.Size = new System.Drawing.Size(737, 26);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
