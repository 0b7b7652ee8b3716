/*
 * Extends the DevExpress SimpleButton so that its effective enabled state is an application flag
 * (Enabled) combined by AND with a permission flag (RightEnabled), and adds a switch that the
 * owning Form's Enter-key handling reads. Setting either flag recomputes base.Enabled, so the two
 * can be set in any order. For example, Enabled=true with RightEnabled=false leaves the button
 * disabled, and a later RightEnabled=true enables it.
 */
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace celerity.client.mvcframework.Windows.Controls
{
    /// <summary>
    ///自定义组件
    /// </summary>
    [ToolboxBitmap(typeof(System.Windows.Forms.Button))]
    public class Button : DevExpress.XtraEditors.SimpleButton 
    {
        public Button() 
        {
            // 该调用是 Windows.Forms 窗体设计器所必需的。
            InitializeComponent();
        }
        /// <summary>
        /// 重载容器
        /// </summary>
        /// <param name="container"></param>
        public Button(System.ComponentModel.IContainer container) { 
            // 该调用是 Windows.Forms 窗体设计器所必需的。
            container.Add(this);
            // Adding the button to the container first means that disposing the container also
            // disposes this button.
            InitializeComponent();
        }
        /// <summary>
        /// Both flags start true, so a new button stays enabled until one of them is cleared.
        /// </summary>
        bool bolEnabled = true;
        bool bolRightEnabled=true;
        private bool bln_ENTER2TABEnabled = true;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 是否允许控件可用
        /// </summary>
        [Description("是否允许控件可用")]
        public bool Enabled {
            set{
                bolEnabled = value;
                // This property hides the base one rather than overriding it, so code that holds
                // the button typed as Control writes base.Enabled directly and skips this
                // combination.
                base.Enabled = Enabled && this.RightEnabled;
            }
            get { 
                return bolEnabled;
            }
        }

        /// <summary>
        /// Form.ProcessCmdKey reads this flag: when it is true, Enter on this focused button is
        /// sent on as a Tab instead of going to normal key processing.
        /// </summary>
        [Description("是否允许ENTER键转为TAB键")]
        [System.ComponentModel.DefaultValue(true)]
        public bool Enter2TabEnabled
        {
            set
            {
                bln_ENTER2TABEnabled = value;
            }
            get
            {
                return bln_ENTER2TABEnabled;
            }
        }

        [Description("用户权限是否允许控件可用")]
        public bool RightEnabled {
            set
            {
                // Form.VerifyControlRight sets this from the user's function codes when the form
                // initialises.
                bolRightEnabled = value;
                base.Enabled = Enabled && RightEnabled;
            }
            get
            {
                return bolRightEnabled;
            }
        }


        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region 组件设计器生成的代码
        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            // 
            // Button
            // 
            components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
