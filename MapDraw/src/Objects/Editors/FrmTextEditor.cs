/*
 * Modal editor for a DrawText. Assigning DrawSource loads the text, bound column name, font and
 * colour into the form. The font and colour dialogs change only local copies. The OK handler
 * writes all four values back and marks the document dirty. Cancel closes without writing
 * anything.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MapDraw.Core;

namespace MapDraw.Objects.Editors
{
    /// <summary>
    /// 文字图元（DrawText、DrawBarCode）的编辑窗口：文字、绑定列、字体和颜色
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class FrmTextEditor : Form, IDrawObjectEditor
    {
        private DrawText _drawSource;
        private Document _document;
        private object _objParam;

        private TextBox txtText = new TextBox();
        private TextBox txtColumn = new TextBox();
        private Button btnFont = new Button();
        private Button btnColor = new Button();
        private Button btnOk = new Button();
        private Button btnCancel = new Button();
        private Font selectedFont;
        /// <summary>
        /// Like selectedFont, this is a working copy that reaches the shape only on OK.
        /// </summary>
        private Color selectedColor;

        public FrmTextEditor()
        {
            Text = "文字";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            // Two label and text box rows at y 10 and 40, the font and colour buttons at y 70, and
            // the OK and Cancel buttons at the bottom right.
            ClientSize = new Size(360, 150);

            Label l1 = new Label();
            l1.Text = "文字";
            l1.Location = new Point(10, 13);
            l1.AutoSize = true;
            txtText.Location = new Point(90, 10);
            txtText.Width = 255;
            Label l2 = new Label();
            l2.Text = "数据列";
            l2.Location = new Point(10, 43);
            l2.AutoSize = true;
            txtColumn.Location = new Point(90, 40);
            txtColumn.Width = 255;
            btnFont.Text = "字体...";
            btnFont.Location = new Point(90, 70);
            btnFont.Click += new EventHandler(btnFont_Click);
            btnColor.Text = "颜色...";
            btnColor.Location = new Point(180, 70);
            btnColor.Click += new EventHandler(btnColor_Click);
            btnOk.Text = "确定";
            btnOk.Location = new Point(180, 115);
            btnOk.Click += new EventHandler(btnOk_Click);
            btnCancel.Text = "取消";
            btnCancel.Location = new Point(270, 115);
            btnCancel.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { l1, txtText, l2, txtColumn, btnFont, btnColor, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
        }

        public DrawObject DrawSource
        {
            get { return _drawSource; }
            set
            {
                // A direct cast, so assigning any shape that is not a DrawText or a subclass
                // throws InvalidCastException.
                _drawSource = (DrawText)value;
                txtText.Text = _drawSource.Text;
                // A null column name shows as an empty box, and the OK handler turns an empty box
                // back into null.
                txtColumn.Text = _drawSource.ColumnName;
                selectedFont = _drawSource.Font;
                selectedColor = _drawSource.Color;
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
            dlg.Font = selectedFont;
            if (dlg.ShowDialog(this) == DialogResult.OK)
                selectedFont = dlg.Font;
        }

        private void btnColor_Click(object sender, EventArgs e)
        {
            ColorDialog dlg = new ColorDialog();
            // The dialog opens on the current colour; only OK replaces selectedColor.
            dlg.Color = selectedColor;
            if (dlg.ShowDialog(this) == DialogResult.OK)
                selectedColor = dlg.Color;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The text is copied exactly as typed, and an empty string is accepted.
            _drawSource.Text = txtText.Text;
            // 空的列名表示不绑定
            _drawSource.ColumnName = txtColumn.Text.Length > 0 ? txtColumn.Text : null;
            _drawSource.Font = selectedFont;
            _drawSource.Color = selectedColor;
            // Without a document the shape is still updated, but no dirty flag is set.
            if (_document != null)
                _document.SetDirtyFlag(true);
            DialogResult = DialogResult.OK;
        }
    }
}
