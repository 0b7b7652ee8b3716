/*
 * A NumericUpDown whose Value is read as millimetres, limited to -10000..10000, with a Pixels
 * property that converts to and from screen pixels. On focus it selects the text of the current
 * value, so typing replaces it.
 */
#pragma warning disable 0168 // variable declared but not used.
#pragma warning disable 0219 // variable assigned but not used.
#pragma warning disable 0414 // private field assigned but not used.

using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace TicketSeatControl.Objects.Editors
{
	[ComVisible(true)]
	public class MMUpDown : System.Windows.Forms.NumericUpDown
	{
		private System.ComponentModel.IContainer components = null;
		
		public MMUpDown() : base()
		{
			InitializeComponent();
			this.Maximum = 10000;
			this.Minimum = -10000;
			
			this.GotFocus += new EventHandler(MMUpDown_GotFocus);
		}

		void MMUpDown_GotFocus(object sender, EventArgs e)
		{
			this.Select(0, this.Value.ToString().Length);
		}

		public MMUpDown(System.ComponentModel.IContainer container)
		{
			container.Add(this);
			InitializeComponent();
			this.Maximum = 10000;
			this.Minimum = -10000;

			this.GotFocus += new EventHandler(MMUpDown_GotFocus);
		}

		public int Pixels
		{
			get
			{
				// 96 pixels per inch divided by 25.4 mm per inch gives about 3.7795 pixels per mm.
				// A Value of 10 gives 37.795, which Convert.ToInt32 rounds to 38.
				double scale = (double)96/(double)25.4;
				return  Convert.ToInt32((double)this.Value * scale);
			}
			set
			{
				double scale = (double)96/(double)25.4;
				// Setting 100 pixels stores about 26.458. A result outside the ±10000 range makes
				// NumericUpDown throw ArgumentOutOfRangeException.
				this.Value = (decimal)( value/scale);
			}
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Designer generated code
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
