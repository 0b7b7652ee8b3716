/*
 * Modal property dialog for a shape. Assigning DrawSource copies the shape's label text, format,
 * data field name, alignment, fill and font into the controls. The OK handler writes them all back
 * and marks the document dirty. The Code128 value box is enabled only for a Draw128Code. Values
 * reach the shape only in the OK handler, so Cancel leaves it untouched. DrawSource has to be set
 * before the form is shown, because the OK handler writes through it without a null check.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MapDraw.Core;

namespace MapDraw.Objects.Editors
{
    /// <summary>
    /// 矩形类图元（文本、数据库文本、条码、二维码）的属性编辑窗口；确定后写回图元
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class FrmRectangleEditor : Form, IDrawObjectEditor
    {
        private DrawObject _drawSource;
        private Document _document;
        private object _objParam;

        private TextBox txtText = new TextBox();
        private TextBox txtFormat = new TextBox();
        private TextBox txtDataProperty = new TextBox();
        private TextBox txtValue = new TextBox();
        private ComboBox cbAlignment = new ComboBox();
        private CheckBox chkFill = new CheckBox();
        private Button btnFont = new Button();
        private Button btnOk = new Button();
        private Button btnCancel = new Button();
        /// <summary>
        /// The font is held here rather than on the shape, so cancelling the font dialog or the
        /// form leaves the shape's font unchanged.
        /// </summary>
        private Font selectedFont;

        public FrmRectangleEditor()
        {
            Text = "属性";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(360, 250);

            // Rows are 30 pixels apart, with labels at x 10 and editors at x 90.
            AddRow("文本", txtText, 10);
            AddRow("格式", txtFormat, 40);
            AddRow("数据列", txtDataProperty, 70);
            AddRow("条码内容", txtValue, 100);
            AddRow("对齐", cbAlignment, 130);
            cbAlignment.DropDownStyle = ComboBoxStyle.DropDownList;
            // The items are the enum values themselves, so the OK handler can cast SelectedItem
            // straight back to StringAlignment.
            cbAlignment.Items.AddRange(new object[] { StringAlignment.Near, StringAlignment.Center, StringAlignment.Far });
            chkFill.Text = "填充";
            chkFill.Location = new Point(90, 160);
            btnFont.Text = "字体...";
            btnFont.Location = new Point(190, 158);
            btnFont.Click += new EventHandler(btnFont_Click);
            btnOk.Text = "确定";
            btnOk.Location = new Point(180, 210);
            btnOk.Click += new EventHandler(btnOk_Click);
            btnCancel.Text = "取消";
            btnCancel.Location = new Point(270, 210);
            btnCancel.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { chkFill, btnFont, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
        }

        /// <summary>
        /// The label sits 3 pixels lower than the editor so the two texts line up; an editor 255
        /// wide at x 90 ends at 345, inside the 360-pixel client area.
        /// </summary>
        private void AddRow(string label, Control editor, int top)
        {
            Label l = new Label();
            l.Text = label;
            l.Location = new Point(10, top + 3);
            l.AutoSize = true;
            editor.Location = new Point(90, top);
            editor.Width = 255;
            Controls.Add(l);
            Controls.Add(editor);
        }

        public DrawObject DrawSource
        {
            get { return _drawSource; }
            set
            {
                _drawSource = value;
                txtText.Text = value.LabelText;
                txtFormat.Text = value.LabelTextFormat;
                txtDataProperty.Text = value.DataPropertyName;
                Draw128Code code = value as Draw128Code;
                // For other shape types the box is disabled and blank, and the OK handler never
                // reads it.
                txtValue.Enabled = code != null;
                txtValue.Text = code != null ? code.Value : "";
                cbAlignment.SelectedItem = value.Alignment;
                chkFill.Checked = value.IsFill;
                selectedFont = value.LabelFont;
            }
        }

        public Document Document
        {
            get { return _document; }
            set { _document = value; }
        }

        public object ObjParam
        {
            get { return _objParam; }
            set { _objParam = value; }
        }

        private void btnFont_Click(object sender, EventArgs e)
        {
            FontDialog dlg = new FontDialog();
            // The dialog opens on the current font; only OK replaces selectedFont.
            dlg.Font = selectedFont;
            if (dlg.ShowDialog(this) == DialogResult.OK)
                selectedFont = dlg.Font;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            _drawSource.LabelText = txtText.Text;
            _drawSource.LabelTextFormat = txtFormat.Text;
            _drawSource.DataPropertyName = txtDataProperty.Text;
            Draw128Code code = _drawSource as Draw128Code;
            if (code != null)
                code.Value = txtValue.Text;
            // With no item selected, the shape keeps its existing alignment.
            if (cbAlignment.SelectedItem != null)
                _drawSource.Alignment = (StringAlignment)cbAlignment.SelectedItem;
            _drawSource.IsFill = chkFill.Checked;
            _drawSource.LabelFont = selectedFont;
            // The document is optional; without one the shape is still updated but nothing is
            // marked dirty.
            if (_document != null)
                _document.SetDirtyFlag(true);
            // Setting DialogResult closes the modal form and reports OK to the caller.
            DialogResult = DialogResult.OK;
        }
    }
}
