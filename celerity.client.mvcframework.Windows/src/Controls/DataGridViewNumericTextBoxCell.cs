using System.Windows.Forms;
using System;

namespace celerity.client.mvcframework.Windows.Controls {
	/// <summary>
	/// Text box cell edited through a numeric box; format and precision come from the owning
	/// numeric column, and the cell's own precision wins when set.
	/// </summary>
	public class DataGridViewNumericTextBoxCell : DataGridViewTextBoxCell {
		#region Constructors
		public DataGridViewNumericTextBoxCell()
			: base() {
			includePrompt = DataGridViewTriState.NotSet;
			includeLiterals = DataGridViewTriState.NotSet;
			// Both flags start unset, and validation defaults to string.
			validatingType = typeof(string);
		}
		#endregion

		#region InitializeEditingControl

		/// <summary>
		/// Initializes the hosted editing control with the mask formatting settings.
		/// </summary>
		public override void InitializeEditingControl(int rowIndex, object initialFormattedValue,
			DataGridViewCellStyle dataGridViewCellStyle) {
			// Set the value of the editing control to the current cell value.
			base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);

			DataGridViewNumericTextBoxEditingControl editingControl = this.DataGridView.EditingControl as DataGridViewNumericTextBoxEditingControl;
			DataGridViewColumn column = this.OwningColumn;
			// Sets the specific properties of the text box.
			if(column is DataGridViewNumericTextBoxColumn) {
				DataGridViewNumericTextBoxColumn numColumn = column as DataGridViewNumericTextBoxColumn;
				editingControl.Format = numColumn.Format;
				// A null or empty cell precision falls back to the column's; column "2" with cell
				// "4" gives 4, with cell "" gives 2.
				if(string.IsNullOrEmpty(precision)) {
					editingControl.Precision = numColumn.Precision;
				}
				else {
					editingControl.Precision = precision;
				}
				if (this.Value != null) {
					editingControl.Text = this.Value.ToString();
				} else {
					editingControl.Text="";
				}
			}
		}
		#endregion

		#region Type
		/// <summary>
		/// Returns the current DataGridVieMaskedTextBoxEditingControl type. This is used to get the
		/// types of both the editing and the cell.
		/// </summary>
		public override Type EditType {
			get {
				// The grid hosts a control of this type whenever this cell is edited.
				return typeof(DataGridViewNumericTextBoxEditingControl);
			}
		}
		#endregion

		#region Properties
		/// <summary>
		/// Gets or sets the data type of the users input.
		/// </summary>
		[System.ComponentModel.Description("数值格式。")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
		public NumFormatEnum Format {
			get {
				return format;
			}
			set {
				format = value;
			}
		}

		/// <summary>
		/// 小数点后最大保留的数位
		/// </summary>
		public string Precision {
			get {
				return precision;
			}
			set {
				precision = value;
			}
		}

		/// <summary>
		/// Gets or sets the mask to use for data-entry validation for the DatagridViewMaskedTextbox.
		/// </summary>
		public virtual string Mask {
			set {
				mask = value;
			}

			get {
				return mask;
			}
		}

		/// <summary>
		/// Gets or sets the prompt character used for unfilled portions of the mask for data entry in a DataGridViewMaskedTextBoxCell.
		/// </summary>
		public virtual char PromptChar {
			set {
				promptChar = value;
			}

			get {
				return promptChar;
			}
		}

		/// <summary>
		/// Gets or sets whether or not the prompt character will be represented in the formatted control value.
		/// </summary>
		public virtual DataGridViewTriState IncludePrompt {
			set {
				includePrompt = value;
			}

			get {
				return includePrompt;
			}
		}

		/// <summary>
		/// Gets or sets whether or not the literal characters used to format data are represented in the formatted control value.
		/// </summary>
		public virtual DataGridViewTriState IncludeLiterals {
			set {
				includeLiterals = value;
			}

			get {
				return includeLiterals;
			}
		}

		/// <summary>
		/// Gets or sets the type used for validation. This doesn't have any effect on the cell.
		/// </summary>
		public virtual Type ValidatingType {
			set {
				validatingType = value;
			}

			get {
				return validatingType;
			}
		}
		#endregion

		#region Private methods

		protected static bool BoolFromTri(DataGridViewTriState tri) {
			// NotSet counts as false, the same as False.
			return tri == DataGridViewTriState.True;
		}
		#endregion

		#region Fields

		private NumFormatEnum format;
		private string precision;

		private string mask;
		private char promptChar;
		private DataGridViewTriState includePrompt;
		private DataGridViewTriState includeLiterals;
		private Type validatingType;

		#endregion
	}
}
