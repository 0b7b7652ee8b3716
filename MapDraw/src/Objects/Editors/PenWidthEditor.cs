using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace MapDraw.Objects.Editors
{
	/// <include file='CodeDoc/PenWidthEditor.xml' path='doc/member[@name="T:PenWidthEditor"]/*'/>
	[ComVisible(true)]
	public class PenWidthEditor : NumericUpDown
	{
		#region var

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#endregion

		#region ctor&dispose
		/// <include file='CodeDoc/PenWidthEditor.xml' path='doc/member[@name="M:PenWidthEditor.#ctor"]/*'/>
		public PenWidthEditor() : base()
		{
			InitializeComponent();
			Defaults();
		}

		/// <include file='CodeDoc/PenWidthEditor.xml' path='doc/member[@name="M:PenWidthEditor.#ctor(System.ComponentModel.IContainer)"]/*'/>
		public PenWidthEditor(System.ComponentModel.IContainer container) : base()
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			container.Add(this);
			// The container must not be null here; Add is called on it before anything else.
			InitializeComponent();
			Defaults();
		}

		private void Defaults()
		{
			// Pen width steps by whole units, so the field moves 1, 2, 3 and so on up to 20.
			Increment = new decimal(1);
			Minimum = new decimal(1);
			Maximum = new decimal(20);
			// Value is set after Minimum and Maximum so it falls inside the range of 1 to 20 that
			// is already set. Setting a value outside Minimum and Maximum throws an exception.
			Value = new decimal(1);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are disposed only on an explicit Dispose, not from the finalizer
			// path.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the source code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
