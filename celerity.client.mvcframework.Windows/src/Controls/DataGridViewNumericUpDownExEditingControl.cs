/*
 * Hosts a NumericUpDownEx as the in-cell editor of a DataGridView by implementing
 * IDataGridViewEditingControl. The grid assigns the owning grid and the row index through the
 * interface properties. Every value change, whether from the spinner or from a formatted value the
 * grid pushes in, sets the valueChanged flag and marks the current cell dirty so that the grid
 * will commit it. Formatted values pass in both directions as the control's Text.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace celerity.client.mvcframework.Windows.Controls {
    public class DataGridViewNumericUpDownExEditingControl : NumericUpDownEx, IDataGridViewEditingControl {
        protected int rowIndex;
        protected System.Windows.Forms.DataGridView dataGridView;
        protected bool valueChanged = false;

        public DataGridViewNumericUpDownExEditingControl() {
            this.TabStop = false;
        }

        protected override void OnValueChanged(EventArgs e) {
            base.OnValueChanged(e);
            NotifyDataGridViewOfValueChange();
        }

        private void NotifyDataGridViewOfValueChange() {
            valueChanged = true;
            // dataGridView is dereferenced without a check, so EditingControlDataGridView must be
            // assigned before any value change is raised.
            dataGridView.NotifyCurrentCellDirty(true);
        }

        private static HorizontalAlignment translateAlignment(DataGridViewContentAlignment align) {
            switch (align) {
                case DataGridViewContentAlignment.TopLeft:
                case DataGridViewContentAlignment.MiddleLeft:
                case DataGridViewContentAlignment.BottomLeft:
                    return HorizontalAlignment.Left;
                case DataGridViewContentAlignment.TopCenter:
                case DataGridViewContentAlignment.MiddleCenter:
                case DataGridViewContentAlignment.BottomCenter:
                    return HorizontalAlignment.Center;
                case DataGridViewContentAlignment.TopRight:
                case DataGridViewContentAlignment.MiddleRight:
                case DataGridViewContentAlignment.BottomRight:
                    return HorizontalAlignment.Right;
            }
            return HorizontalAlignment.Left;
        }


        #region IDataGridViewEditingControl にネストされている IDataGridViewEditingControl に関するメンバー
        public Cursor EditingPanelCursor {
            get { return Cursors.IBeam; }
        }

        public System.Windows.Forms.DataGridView EditingControlDataGridView {
            get { return dataGridView; }
            set { dataGridView = value; }
        }

        public object EditingControlFormattedValue {
            get {
                return this.Text;
            }
            set {
                // value is dereferenced, so a null formatted value throws. A value set by the grid
                // is treated like a user edit and dirties the cell.
                this.Text = value.ToString();
                NotifyDataGridViewOfValueChange();
            }
        }

        public virtual object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context) {
            return this.Text;
        }

        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey) {
            // Only the key code is compared, so Delete with or without modifiers resets the value
            // to 0 and stays with the editor. Other keys stay with the editor only when the grid
            // does not want them.
            switch (keyData & Keys.KeyCode) {
                case Keys.Delete:
                    this.Value = 0;
                    return true;
            }

            return !dataGridViewWantsInputKey;
        }

        public void PrepareEditingControlForEdit(bool selectAll) {
            if (selectAll) {
            } else {
                // Do nothing.
            }
        }

        public virtual bool RepositionEditingControlOnValueChange {
            // False tells the grid it does not need to move or resize the editor after a value
            // change.
            get { return false; }
        }

        public int EditingControlRowIndex {
            get { return rowIndex; }
            set { rowIndex = value; }
        }

        //编辑的时候，指定再单元格的哪里
        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle) {
            // Runs each time the grid applies a cell style, so any maximum set earlier is replaced
            // by 1000000000.
            this.MaxValue = 1000000000;
            this.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Font = dataGridViewCellStyle.Font;
            this.ForeColor = dataGridViewCellStyle.ForeColor;
            this.BackColor = dataGridViewCellStyle.BackColor;
            // Centres the editor vertically in its parent panel while keeping its own size. For
            // example, a 22-pixel panel and a 20-pixel control give y = 1. Integer division drops
            // an odd leftover pixel.
            int y = (this.Parent.Height - this.Height) / 2;
            this.Bounds = new Rectangle(0, y,  this.Width, this.Height);
        }

        public bool EditingControlValueChanged {
            // The grid reads this flag to decide whether to commit, and sets it back through the
            // setter.
            get { return this.valueChanged; }
            set { valueChanged = value; }
        }
        #endregion
    }
}
