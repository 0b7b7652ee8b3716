/*
 * A NumericUpDown for choosing a pen width as a whole number from 1 to 20 in steps of 1, starting
 * at 1. Both constructors apply these settings through Defaults.
 */
#pragma warning disable 0168 // variable declared but not used.
#pragma warning disable 0219 // variable assigned but not used.
#pragma warning disable 0414 // private field assigned but not used.

using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace TicketSeatControl.Objects.Editors
{
	[ComVisible(true)]
	public class PenWidthEditor : System.Windows.Forms.NumericUpDown
	{
		private System.ComponentModel.IContainer components = null;
			
		public PenWidthEditor() : base()
		{
			InitializeComponent();
			Defaults();
		}

		public PenWidthEditor(System.ComponentModel.IContainer container)
		{
			/// <summary>
			/// Required for Windows.Forms Class Composition Designer support
			/// </summary>
			container.Add(this);
			InitializeComponent();
			Defaults();
		}

		private void Defaults()
		{
			// Minimum and Maximum are set before Value, so the starting value of 1 already lies
			// inside the range when it is assigned. NumericUpDown throws if Value is outside the
			// range.
			Increment = 1;
			Minimum = 1;
			Maximum = 20;
			Value = 1;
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
