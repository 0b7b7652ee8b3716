/*
 * A spin box built from a NumericBox between two PictureBox buttons that step its integer value
 * down or up by one, bounded by MinValue and MaxValue. The public properties hold no state of
 * their own: each one reads or writes the inner box or a button. The Text and Value setters, both
 * button clicks and the inner box's TextChanged handler all end in OnValueChanged, which raises
 * ValueChanged. The constructor must run InitializeComponent first, because every property and
 * handler uses the child controls it creates.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using celerity.client.mvcframework.Properties;

namespace celerity.client.mvcframework.Windows.Controls
{
    /// <summary>
    /// 自定义Numeric
    /// </summary>
    [DefaultProperty(@"Text")]
    [ToolboxBitmap(typeof(TextBox))]
    public class NumericUpDownEx : UserControl
    {
        #region Controls

        /// <summary>
        /// Holds the minus button, the box and the plus button at fixed positions inside a 155 by
        /// 35 area.
        /// </summary>
        private Panel panel1;
        /// <summary>
        /// All numeric state lives here: text, value and both bounds, with the bounds stored as
        /// strings.
        /// </summary>
        private NumericBox NumericBox;
        private PictureBox btnAdd;
        private PictureBox btnSubtraction;
        #endregion

        #region 属性

        /// <summary>
        /// 获取或设置NumericTextBox上的文字。
        /// </summary>
        [Category("设置")]
        [Description("获取或设置NumericTextBox上的文字。")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            set
            {
                this.NumericBox.Text = value;
                // Raised here in addition to whatever the inner box reports for the same change.
                OnValueChanged(EventArgs.Empty);
            }
            get
            {
                return this.NumericBox.Text;
            }
        }

        /// <summary>
        /// 获取或设置自定义NumericTextBox控件的整数值。
        /// </summary>
        [Description("获取或设置自定义NumericTextBox控件的整数值。")]
        [Category("设置")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        public int Value
        {
            get
            {
                // The inner Value is converted to int on each read, so the box remains the single
                // source of truth.
                return Convert.ToInt32(this.NumericBox.Value);
            }
            set
            {
                this.NumericBox.Value = value;
                OnValueChanged(EventArgs.Empty);
            }
        }

        /// <summary>
        /// 获取或设置自定义NumericTextBox控件的字体。
        /// </summary>
        [Category("设置")]
        [Description("获取或设置自定义NumericTextBox控件的字体。")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Font TextFont
        {
            get
            {
                return this.NumericBox.Font;
            }
            set
            {
                this.NumericBox.Font = value;
                // Keeps the control two pixels taller than the box, so a larger font grows the
                // control; a box height of 34 gives 36.
                this.Height = this.NumericBox.Height + 2;
            }
        }

        /// <summary>
        /// 获取或设置自定义NumericTextBox控件字体的前景色。
        /// </summary>
        [Description("获取或设置自定义NumericTextBox控件字体的前景色。")]
        [Category("设置")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Color TextColor
        {
            get
            {
                return this.NumericBox.ForeColor;
            }
            set
            {
                this.NumericBox.ForeColor = value;
            }
        }
    
        /// <summary>
        /// 获取或设置自定义NumericTextBox控件最大值。
        /// </summary>
        [Category("设置")]
        [Description("获取或设置自定义NumericTextBox控件最大值。")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Int32 MaxValue
        {
            get
            {
                // The bound is kept as text in the box and parsed here, so a value set through
                // this property always parses back; for example, 10 is stored as "10".
                return Convert.ToInt32(this.NumericBox.MaxValue);
            }
            set
            {
                // Stored as a decimal string because that is the form the inner box takes.
                this.NumericBox.MaxValue = value.ToString();
            }
        }

        /// <summary>
        /// 获取或设置自定义NumericTextBox控件最小值。
        /// </summary>
        [Description("获取或设置自定义NumericTextBox控件最小值。")]
        [Category("设置")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Int32 MinValue
        {
            get
            {
                return Convert.ToInt32(this.NumericBox.MinValue);
            }
            set
            {
                this.NumericBox.MinValue = value.ToString();
            }
        }

        /// <summary>
        /// 获取或设置减少按钮的背景图片。
        /// </summary>
        [Description("获取或设置减少按钮的背景图片。")]
        [Category("外观")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        public Image BtnSubtractionBackgroundImage
        {
            set
            {
                this.btnSubtraction.BackgroundImage = value;
            }

            get
            {
                return this.btnSubtraction.BackgroundImage;
            }
        }

        /// <summary>
        /// 获取或设置增加按钮的背景图片。
        /// </summary>
        [Description("获取或设置增加按钮的背景图片。")]
        [Category("外观")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        public Image BtnAddBackgroundImage
        {
            set
            {
                this.btnAdd.BackgroundImage = value;
            }

            get
            {
                return this.btnAdd.BackgroundImage;
            }
        }
        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public NumericUpDownEx()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        private void btnSubtraction_Click(object sender, EventArgs e)
        {
            // The step is made only when the value is strictly above the minimum; with MinValue 0
            // and value 0, a click changes nothing and raises no event.
            if (Convert.ToInt32(this.NumericBox.Value) > Convert.ToInt32(this.NumericBox.MinValue))
            {
                var temp = Convert.ToInt32(this.NumericBox.Value) - 1;
                // The new value is written as text, so the box handles it the same way as typed
                // input; 5 becomes "4".
                this.NumericBox.Text = temp.ToString();
                OnValueChanged(EventArgs.Empty);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Because the check is strict, value + 1 is at most MaxValue, so adding one cannot
            // overflow Int32 even at the default maximum of 2147483647.
            if (Convert.ToInt32(this.NumericBox.Value) < Convert.ToInt32(this.NumericBox.MaxValue))
            {
                this.NumericBox.Text = (Convert.ToInt32(this.NumericBox.Value) + 1).ToString();
                OnValueChanged(EventArgs.Empty);
            }
        } 
        #endregion

        #region event
        /// <summary>
        /// Owns the components created with it, including the NumericBox, and is disposed along
        /// with this control.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Raised by the property setters, by the buttons and by text changes in the inner box.
        /// </summary>
        public event EventHandler ValueChanged;

        protected virtual void OnValueChanged(EventArgs e)
        {
            // With no subscribers, the call does nothing.
            if (this.ValueChanged != null)
                this.ValueChanged(this, e);
        }


        private void NumericBox_DoubleClick(object sender, EventArgs e)
        {
                // Resets the box to "0"; any ValueChanged then arrives through the TextChanged
                // handler.
                this.NumericBox.Text = "0";


        }

        private void NumericBox_TextChanged(object sender, EventArgs e)
        {
            // Forwards each text change in the inner box, including typed input, as a
            // ValueChanged.
            OnValueChanged(EventArgs.Empty);
        }

        private void NumericUpDownEx_Enter(object sender, EventArgs e)
        {
            // Both buttons have TabStop false, so entering the control hands focus straight to the
            // box.
            this.NumericBox.Focus();
        }
        #endregion

        #region 代码生成

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnAdd = new System.Windows.Forms.PictureBox();
            this.btnSubtraction = new System.Windows.Forms.PictureBox();
            this.NumericBox = new celerity.client.mvcframework.Windows.Controls.NumericBox(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubtraction)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel1.Controls.Add(this.btnAdd);
            this.panel1.Controls.Add(this.btnSubtraction);
            this.panel1.Controls.Add(this.NumericBox);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(155, 35);
            this.panel1.TabIndex = 85;
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.BackgroundImage = global::celerity.client.mvcframework.Properties.Resources.add;
            this.btnAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAdd.Location = new System.Drawing.Point(120, 0);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(0);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(35, 32);
            this.btnAdd.TabIndex = 86;
            this.btnAdd.TabStop = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnSubtraction
            // 
            this.btnSubtraction.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSubtraction.BackColor = System.Drawing.Color.Transparent;
            this.btnSubtraction.BackgroundImage = global::celerity.client.mvcframework.Properties.Resources.Subtraction;
            this.btnSubtraction.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSubtraction.Location = new System.Drawing.Point(0, 0);
            this.btnSubtraction.Margin = new System.Windows.Forms.Padding(0);
            this.btnSubtraction.Name = "btnSubtraction";
            this.btnSubtraction.Size = new System.Drawing.Size(35, 32);
            this.btnSubtraction.TabIndex = 87;
            this.btnSubtraction.TabStop = false;
            this.btnSubtraction.Click += new System.EventHandler(this.btnSubtraction_Click);
            // 
            // NumericBox
            // 
            this.NumericBox.AllowNull = true;
            this.NumericBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.NumericBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.NumericBox.CheckRegular = "";
            this.NumericBox.Font = new System.Drawing.Font("黑体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.NumericBox.ForeColor = System.Drawing.Color.Black;
            this.NumericBox.Format = celerity.client.mvcframework.Windows.Controls.NumFormatEnum.INTEGER;
            this.NumericBox.Location = new System.Drawing.Point(37, 0);
            this.NumericBox.Margin = new System.Windows.Forms.Padding(0);
            this.NumericBox.MaxByte = ((ushort)(65534));
            this.NumericBox.MaxValue = "2147483647";
            this.NumericBox.MinValue = "0";
            this.NumericBox.Name = "NumericBox";
            this.NumericBox.Precision = null;
            this.NumericBox.RegErrMsg = "RegularExpressionVerifyError";
            this.NumericBox.Size = new System.Drawing.Size(83, 34);
            this.NumericBox.TabIndex = 85;
            this.NumericBox.Text = "0";
            this.NumericBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NumericBox.Value = 0;
            this.NumericBox.TextChanged += new System.EventHandler(this.NumericBox_TextChanged);
            this.NumericBox.DoubleClick += new System.EventHandler(this.NumericBox_DoubleClick);
            // 
            // NumericUpDownEx
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel1);
            this.Name = "NumericUpDownEx";
            this.Size = new System.Drawing.Size(155, 35);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubtraction)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
