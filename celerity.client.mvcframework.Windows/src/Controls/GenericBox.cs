/*
 * Base text box for the framework's input controls, adding a required-field marker, a byte-length
 * cap, a validation pattern and an untyped Value. When AllowNull is false, each paint places a red
 * asterisk label just right of the box in the parent's controls, and removes it otherwise. Text
 * changes are cut to MaxByte bytes in the system default encoding. Leaving the box calls the
 * virtual IsMatch, which subclasses override to check the text and report errors; here Value is
 * just a stored object, unrelated to Text.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using celerity.client.mvcframework.Windows.Controls.Interface;

namespace celerity.client.mvcframework.Windows.Controls
{
    /// <summary>
    /// 文本消息类型控件的基类。
    /// </summary>
    [
    ToolboxBitmap(typeof(System.Windows.Forms.TextBox))
    ]
    public class GenericBox : System.Windows.Forms.TextBox, IControlIsMatch
    {
        #region 变量

        private System.ComponentModel.Container components = null;

        //是否允许空值
        private bool blnAllowNull = true;
        //校验正则表达式
        private string strCheckRegular = "";
        //值
        private object objValue = null;
        //是否允许空值标记
        public System.Windows.Forms.Label label = new System.Windows.Forms.Label();
        //最大字节数
        private int intMaxByte = 65534;
        //非法字符提示信息
        private string strRegErrMsg = FwApplication.GetFrameMessage("RegularExpressionVerifyError");

        #endregion

        #region 构造

        public GenericBox()
        {
            // 该调用是 Windows.Forms 窗体设计器所必需的。
            InitializeComponent();
            InitLabel();
        }

        // 覆盖 Dispose 以清理组件列表。
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public GenericBox(System.ComponentModel.IContainer container)
        {
            ///
            /// 必需的设计器支持
            ///
            container.Add(this);
            InitializeComponent();
            InitLabel();
        }

        #endregion

        #region 属性

        /// <summary>
        /// 是否允许空值
        /// </summary>
        [
        Description("是否允许空。")
        ]
        public bool AllowNull
        {
            get
            {
                return blnAllowNull;
            }
            set
            {
                blnAllowNull = value;
                // Repaints so WndProc adds or removes the asterisk at once.
                this.Refresh();
            }
        }

        /// <summary>
        /// 合法字符的公式
        /// </summary>
        [
        Description("校验字符串（正则表达式）。")
        ]
        public virtual string CheckRegular
        {
            get
            {
                return strCheckRegular;
            }
            set
            {
                strCheckRegular = value;
            }
        }

        [
        Bindable(true),
        Description("GenericBox 's Value")
        ]
        public virtual object Value
        {
            get
            {
                return objValue;
            }
            set
            {
                objValue = value;
            }
        }

        /// <summary>
        /// 控件允许的最大字节数
        /// </summary>
        [
        Category("Behavior"),
        Description("指定可以在编辑控件中输入的最大字节数")
        ]
        public int MaxByte
        {
            get
            {
                return intMaxByte;
            }
            set
            {
                intMaxByte = value;
            }
        }

        /// <summary>
        /// 是否可见
        /// </summary>
        [
        Description("控件是否可见")
        ]
        public new bool Visible
        {
            get
            {
                return base.Visible;
            }
            set
            {
                base.Visible = value;
                label.Visible = value;
            }
        }

        /// <summary>
        /// 提示信息
        /// </summary>
        [
        Description("不符合正则表达式校验时提示的信息")
        ]
        public string RegErrMsg
        {
            get
            {
                // A message set to the lookup key itself is translated on every read; any other
                // text is returned as is.
                if (strRegErrMsg == "RegularExpressionVerifyError")
                {
                    return FwApplication.GetFrameMessage("RegularExpressionVerifyError");
                }
                else
                {
                    return strRegErrMsg;
                }
            }
            set
            {
                strRegErrMsg = value;
            }
        }

        #endregion

        #region System控件方法

        protected override void WndProc(ref Message m)
        {
            int msg = m.Msg;

            base.WndProc(ref m);

            switch (msg)
            {
                case 15://WM_PAINT
                    if (!AllowNull && Visible)
                    {
                        label.Visible = true;
                        // Asterisk sits 2 pixels right of the box, 11 wide and as tall as the box.
                        label.Location = new Point(this.Location.X + this.Width + 2, this.Location.Y);
                        label.Size = new Size(11, this.Height);
                        label.TextAlign = ContentAlignment.MiddleLeft;
                        this.Parent.Controls.Add(label);
                    }
                    else
                    {
                        this.Parent.Controls.Remove(label);
                        label.Visible = false;
                    }
                    break;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            // Under a double-byte code page such as GBK, "ab中文" is 6 bytes; with MaxByte 4 it is
            // cut to the first 4 bytes, "ab中", and the caret moves to the end.
            if (this.MaxByte < GetByteLength(this.Text))
            {
                byte[] data = System.Text.Encoding.Default.GetBytes(this.Text);
                // Assigning Text re-enters this method; the shorter text passes the check, so
                // TextChanged is raised for it there and again by this outer call.
                this.Text = System.Text.Encoding.Default.GetString(data, 0, this.MaxByte);
                this.SelectionStart = this.Text.Length;
            }

            base.OnTextChanged(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            // The result is ignored: a failed check only sets the error indicator and does not
            // keep focus in the box.
            IsMatch();
            base.OnLeave(e);
        }

        #endregion
        public virtual bool IsMatch()
        {
            // Accepts everything; subclasses supply the real checks.
            return true;
        }

        private void InitLabel()
        {
            // Red asterisk marking a required field.
            label.Text = "*";
            label.ForeColor = System.Drawing.Color.Red;
            label.TextAlign = ContentAlignment.MiddleCenter;
        }

        private int GetByteLength(string a_text)
        {
            byte[] data = System.Text.Encoding.Default.GetBytes(a_text);
            return data.Length;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
