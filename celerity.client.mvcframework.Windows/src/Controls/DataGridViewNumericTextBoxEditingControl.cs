/*
 * Lets a DataGridView edit a cell in a NumericBox by implementing IDataGridViewEditingControl. The
 * grid assigns its own reference and the row index, applies the cell style, and sets and reads the
 * formatted value as the box's raw text. Each text change marks the control changed and tells the
 * grid the current cell is dirty.
 */
using System;
using System.Windows.Forms;

namespace celerity.client.mvcframework.Windows.Controls
{
    /// <summary>
    /// The NumericBox hosted by a grid while a DataGridViewNumericTextBoxCell is edited.
    /// </summary>
    public class DataGridViewNumericTextBoxEditingControl : NumericBox, IDataGridViewEditingControl
    {
        private System.Windows.Forms.DataGridView dataGridView;
        private int rowIndex;
        private bool valueChanged = false;

        public DataGridViewNumericTextBoxEditingControl()
        {
            this.TabStop = false;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // Tells the grid the current cell has uncommitted changes. The null check covers text
            // set before the grid assigns EditingControlDataGridView.
            valueChanged = true;
            if (dataGridView != null)
            {
                dataGridView.NotifyCurrentCellDirty(true);
            }
        }

        public System.Windows.Forms.DataGridView EditingControlDataGridView
        {
            get { return dataGridView; }
            set { dataGridView = value; }
        }

        public object EditingControlFormattedValue
        {
            get { return this.Text; }
            // Null becomes empty text, and DBNull gives an empty string through ToString, so
            // either opens the editor blank.
            set { this.Text = value == null ? string.Empty : value.ToString(); }
        }

        public int EditingControlRowIndex
        {
            get { return rowIndex; }
            set { rowIndex = value; }
        }

        public bool EditingControlValueChanged
        {
            get { return valueChanged; }
            set { valueChanged = value; }
        }

        public Cursor EditingPanelCursor
        {
            get { return Cursors.IBeam; }
        }

        public bool RepositionEditingControlOnValueChange
        {
            get { return false; }
        }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            this.Font = dataGridViewCellStyle.Font;
            this.ForeColor = dataGridViewCellStyle.ForeColor;
            this.BackColor = dataGridViewCellStyle.BackColor;
        }

        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            // Masking with KeyCode drops modifiers, so Shift+Left still stays inside the box. Keys
            // not listed go to the grid whenever the grid asks for them.
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Left:
                case Keys.Right:
                case Keys.Home:
                case Keys.End:
                case Keys.Delete:
                    return true;
            }
            return !dataGridViewWantsInputKey;
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return this.Text;
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
            if (selectAll)
            {
                this.SelectAll();
            }
        }
    }
}
