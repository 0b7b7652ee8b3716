/*
 * GenericBox is a TextBox that caps its input at a byte count measured in the system default
 * encoding, shows a red asterisk beside itself when empty input is not allowed, and calls an
 * overridable IsMatch check when focus leaves. The asterisk label is added to the parent's
 * controls on each paint message and removed when not required, so AllowNull changes take effect
 * through a repaint. CheckRegular, Value and RegErrMsg are only stored here and are not read by
 * this class's own code.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel ;

namespace BrideNor
{

    [ToolboxBitmap(typeof(System.Windows.Forms.TextBox))]
    public class GenericBox : TextBox, IControlIsMatch
    {
        /// <summary>
        /// Releases the container created in InitializeComponent before the base TextBox cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

       private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        private IContainer components = null;


        private bool blnAllowNull = true;
        private string strCheckRegular = "";
        private object objValue = null;
        public Label label = new Label();
        private int intMaxByte = 65534;
        private string strRegErrMsg = "不符合正则表达式校验！";

       
        /// <summary>
		/// Components：GenericBox类的构造函数
		/// </summary>
		public GenericBox()
		{
            InitializeComponent();
			//设置必选框至于右侧
			this.InitLabel();
        }

        /// <summary>
        /// Registers the box with the container first, so that container's disposal also disposes
        /// this box.
        /// </summary>
        public GenericBox(IContainer container)
        {
            container.Add(this);

            InitializeComponent();
            //设置必选框至于右侧
            this.InitLabel();
        }

        /// <summary>
		/// 是否允许空。
		/// </summary>
        [Description("是否允许空。")]
        public bool AllowNull
        {
            get
            {
                return this.blnAllowNull;
            }
            set
            {
                this.blnAllowNull = value;
                // Refresh forces a repaint, which makes WndProc show or remove the asterisk at
                // once.
                this.Refresh();
            }
        }

        /// <summary>
		/// 校验字符串（正则表达式）。
		/// </summary>
        [Description("校验字符串（正则表达式）。")]
        public virtual string CheckRegular
        {
            get
            {
                return this.strCheckRegular;
            }
            set
            {
                this.strCheckRegular = value;
            }
        }

        /// <summary>
		/// 文本框的值。
		/// </summary>
        [Bindable(true)]
        [Description("GenericBox 's Value")]
        public virtual object Value
        {
            get
            {
                return this.objValue;
            }
            set
            {
                this.objValue = value;
            }
        }

        /// <summary>
		/// 获取或设置要在编辑文本框中输入的最大字符数
		/// </summary>
        [Category("Behavior"), Description("指定可以在编辑控件中输入的最大字节数")]
        public int MaxByte
        {
            get
            {
                return this.intMaxByte;
            }
            set
            {
                this.intMaxByte = value;
            }
        }

        /// <summary>
		/// 指定是否可见。
		/// </summary>
        [Description("控件是否可见")]
        public new bool Visible
        {
            get
            {
                return base.Visible;
            }
            set
            {
                base.Visible = value;
                // Keeps the asterisk hidden together with the box; WndProc shows it again on the
                // next paint only when AllowNull is false.
                label.Visible = value;
            }
        }

        /// <summary>
		/// 不符合正则表达式校验时提示的信息
		/// </summary>
        [Description("不符合正则表达式校验时提示的信息")]
        public String RegErrMsg
        {
            get
            {
                // This exact key is swapped for a fixed descriptive text; any other stored message
                // is returned unchanged.
                if (strRegErrMsg == "RegularExpressionVerifyError")
                {
                    return "不符合正则表达式校验时提示的信息";
                }
                else
                {
                    return strRegErrMsg;
                }
            }
            set
            {
                this.strRegErrMsg = value;
            }
        }

        /// <summary>
		/// 用户自定义Windows消息
		/// </summary>
        protected override void WndProc(ref Message m)
        {
            const int WM_PAINT = 0x000F;
            // The base paint runs first, so the label is placed against the box's current Location
            // and Size; Parent must be non-null here because both branches use Parent.Controls.
            base.WndProc(ref m);
            switch (m.Msg)
            {
                case WM_PAINT:
                    if (!AllowNull && Visible)//不允许空 并且 可见
                    {
                        //显示label
                        label.Visible = true;
                        // Puts the asterisk 2 pixels right of the box, 11 pixels wide and as tall
                        // as the box; e.g. a box at X 100 with Width 80 gets its label at X 182.
                        label.Location = new Point(Location.X + Width + 2, Location.Y);
                        label.Size = new Size(11, Height);
                        label.TextAlign = ContentAlignment.MiddleLeft;
                        Parent.Controls.Add (label);
                        break;
                    }
                    else//隐藏label        
                    {
                        Parent.Controls.Remove(label);
                        label.Visible = false;
                        break;
                    }
            }
        }

        /// <summary>
		/// 当文本已更改时发生
		/// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            // Assigning Text here raises TextChanged again; on that second pass the text is within
            // the limit, so no further trimming happens. With MaxByte 4 and single-byte text
            // "abcdef", 6 bytes exceed 4 and the text becomes "abcd".
            if (MaxByte < GetByteLength(Text))
            {
                byte[] bytes = Encoding.Default.GetBytes(Text);
                Text = Encoding.Default.GetString(bytes, 0, MaxByte);
                // Moves the caret to the end, since replacing Text would otherwise leave it at the
                // start.
                SelectionStart = Text.Length;
            }
            base.OnTextChanged(e);
        }

        /// <summary>
		/// 触发 Leave 事件。
		/// </summary>
        protected override void OnLeave(EventArgs e)
        {
            // The result is not used here; a subclass that overrides IsMatch decides what to do
            // when the check fails.
            this.IsMatch();
            base.OnLeave(e);
        }

        /// <summary>
		/// 进行正则表达式校验，默认为true。
		/// </summary>
        public virtual bool IsMatch()
        {
            // Without an override every value counts as matching.
            return true;
        }

        /// <summary>
		/// 初始化Label
		/// </summary>
        private void InitLabel()
        {
            label.Text = "*";
            label.ForeColor = Color.Red;
            label.TextAlign = ContentAlignment.MiddleCenter;
        }

        /// <summary>
		/// 获取文本字节数。
		/// </summary>
		/// <param name="a_text">文本。</param>
		/// <returns>文本字节数。</returns>
        private int GetByteLength(string a_text)
        {
            // Counts bytes in Encoding.Default, so the same text can have different lengths on
            // systems with different code pages.
            byte[] bytes = Encoding.Default.GetBytes(a_text);
            return bytes.Length;
        }
    }
}
