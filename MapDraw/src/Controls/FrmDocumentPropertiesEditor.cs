/*
 * Modal dialog that edits a document's name, width and height. Setting Document copies its values
 * into the controls, and the OK handler writes them back and closes the dialog, while Cancel
 * closes without touching the document. Document must therefore be assigned before the dialog is
 * shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MapDraw.Core;

namespace MapDraw.Controls
{
    /// <summary>
    /// 文档属性：名称和票面尺寸（毫米）；确定后写回文档
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class FrmDocumentPropertiesEditor : Form
    {
        private Document _document;
        private TextBox txtName = new TextBox();
        private NumericUpDown nudWidth = new NumericUpDown();
        private NumericUpDown nudHeight = new NumericUpDown();
        private Button btnOk = new Button();
        private Button btnCancel = new Button();

        public FrmDocumentPropertiesEditor()
        {
            Text = "文档属性";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(300, 150);
            AddRow("名称", txtName, 10);
            AddRow("宽度(mm)", nudWidth, 40);
            AddRow("高度(mm)", nudHeight, 70);
            // The limits are set before any Document is assigned, because NumericUpDown rejects a
            // Value outside Minimum and Maximum.
            nudWidth.Maximum = 10000;
            nudHeight.Maximum = 10000;
            nudWidth.Minimum = 1;
            nudHeight.Minimum = 1;
            btnOk.Text = "确定";
            btnOk.Location = new Point(120, 110);
            btnOk.Click += new EventHandler(btnOk_Click);
            btnCancel.Text = "取消";
            btnCancel.Location = new Point(210, 110);
            btnCancel.DialogResult = DialogResult.Cancel;
            Controls.Add(btnOk);
            Controls.Add(btnCancel);
            AcceptButton = btnOk;
            CancelButton = btnCancel;
        }

        private void AddRow(string label, Control editor, int top)
        {
            Label l = new Label();
            l.Text = label;
            // The label sits three pixels lower than its editor so that its text lines up with the
            // text in the box.
            l.Location = new Point(10, top + 3);
            l.AutoSize = true;
            editor.Location = new Point(90, top);
            editor.Width = 195;
            Controls.Add(l);
            Controls.Add(editor);
        }

        public Document Document
        {
            get { return _document; }
            set
            {
                _document = value;
                txtName.Text = value.Name;
                // A width or height below 1 is shown as 1 because Minimum is 1. For example, a
                // document with width 0 opens showing 1 and is saved as 1 if OK is pressed.
                nudWidth.Value = Math.Max(value.Width, 1);
                nudHeight.Value = Math.Max(value.Height, 1);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            _document.Name = txtName.Text;
            _document.Width = Convert.ToInt32(nudWidth.Value);
            _document.Height = Convert.ToInt32(nudHeight.Value);
            // Setting DialogResult on a modal form closes it, so ShowDialog returns OK only after
            // the document has been updated.
            DialogResult = DialogResult.OK;
        }
    }
}
