/*
 * Declares a text box cell whose value type is int, defaulting to 0 on new rows. Its editor is
 * DataGridViewNumericUpDownExEditingControl, seeded from the cell value when editing starts.
 */
using System;
using System.Windows.Forms;

namespace celerity.client.mvcframework.Windows.Controls
{
    /// <summary>
    /// A whole-number grid cell edited with the NumericUpDownEx spinner.
    /// </summary>
    public class DataGridViewNumericUpDownExCell : DataGridViewTextBoxCell
    {
        public override Type EditType
        {
            get { return typeof(DataGridViewNumericUpDownExEditingControl); }
        }

        public override Type ValueType
        {
            get { return typeof(int); }
        }

        public override object DefaultNewRowValue
        {
            get { return 0; }
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            DataGridViewNumericUpDownExEditingControl ctl = this.DataGridView.EditingControl as DataGridViewNumericUpDownExEditingControl;
            if (ctl != null)
            {
                // Null and DBNull start the editor at 0. Other values go through Convert.ToInt32,
                // so 2.5m becomes 2 by banker's rounding, and a non-numeric string throws
                // FormatException.
                ctl.Value = this.Value == null || this.Value == DBNull.Value ? 0 : Convert.ToInt32(this.Value);
            }
        }
    }
}
