/*
 * Extends the WinForms check box with a bindable Value that mirrors its tick as one of two
 * strings, "Y" and "N" by default. Ticking the box writes CheckedValue or UnCheckedValue into
 * Value. Assigning Value raises ValueChanged and, when that event has a handler, sets Checked from
 * whether Value's text equals CheckedValue. Each path triggers the other, so a change on either
 * side reaches the other.
 */
using System; 
using System.Windows.Forms;
using System.ComponentModel; 
using System.Drawing;

namespace celerity.client.mvcframework.Windows.Controls
{ 
    [ToolboxBitmap(typeof(System.Windows.Forms.CheckBox))]
    public class CheckBox : System.Windows.Forms.CheckBox
    {
        /// <summary>       
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region propert 
        private string m_strCheckedValue = "Y";/*CheckedValue代表bool值true*/

        [Description("CheckedValue代表bool值true")]
        public string CheckedValue
        {
            get { return m_strCheckedValue; }
            set { m_strCheckedValue = value; }
        }

        private string m_strUnCheckedValue = "N";/*UnCheckedValue代表bool值false*/
        [Description("UnCheckedValue代表bool值false")]
        public string UnCheckedValue
        {
            get { return m_strUnCheckedValue; }
            set { m_strUnCheckedValue = value; }
        } 

        /// <summary>
        /// Starts as "N", the default UnCheckedValue, so a new unticked box reports the unchecked
        /// string.
        /// </summary>
        private object m_value = "N";/*Value的值*/

        [Description("CheckBox 's Value"), Bindable(true)]
        public object Value
        {
            get
            {
                return this.m_value;
            }
            set
            {
                this.m_value = value;
                // Runs even when the value is unchanged, so every assignment re-applies Value to
                // Checked.
                this.OnValueChanged(System.EventArgs.Empty);
            }
        }
        #endregion


        #region ValueChanged事件和OnValueChanged方法 


        public event System.EventHandler ValueChanged;

        protected virtual void OnValueChanged(System.EventArgs e)
        {
            // Checked follows Value only while ValueChanged has a handler; without one, setting
            // Value leaves the tick as it is.
            if (this.ValueChanged != null)
            {
                this.ValueChanged(this, e);

                // Null, DBNull and empty text all leave the box unticked.
                if (Value is DBNull || Value == null || Value.ToString() == "")
                {
                    this.Checked = false;
                }
                else
                {
                    // Compared as text, case-sensitively: with CheckedValue "Y", a Value of "Y"
                    // ticks the box while "y", "N" or any other text clears it.
                    if (Value.ToString() == this.CheckedValue)
                    {
                        this.Checked = true;
                    }
                    else
                    {
                        this.Checked = false;
                    }
                }
            }
        }
        #endregion


        #region CheckBox的Checked方法  

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            if (this.Checked)
            {
                // Assigning Value re-enters OnValueChanged, which sets Checked to the state it
                // already has.
                this.Value = m_strCheckedValue;
            }
            else
            {
                this.Value = this.m_strUnCheckedValue;
            }

        }
        #endregion



        #region 构造函数 

        public CheckBox() : base()
        {
            InitializeComponent();
        }

        public CheckBox(System.ComponentModel.IContainer container)
        {
            // The container must not be null; once added, this control is disposed with it.
            container.Add(this);
            InitializeComponent();
        }
        #endregion

        #region  其他清理资源
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region InitializeComponent 
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
} 
