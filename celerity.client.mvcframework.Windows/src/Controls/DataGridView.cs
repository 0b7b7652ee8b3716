/*
 * Subclasses the standard WinForms DataGridView without changing its behaviour, placing it in the
 * framework namespace with the stock grid toolbox bitmap. Both constructors run
 * InitializeComponent, which creates an empty private component container that Dispose releases
 * before the base grid is disposed.
 */
using System.ComponentModel;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors.Repository;


namespace celerity.client.mvcframework.Windows.Controls
{
    [
    ToolboxBitmap(typeof(System.Windows.Forms.DataGridView))
    ]
    public class DataGridView : System.Windows.Forms.DataGridView
    {


        private System.ComponentModel.Container components = null;

        public DataGridView()
        {
            // 该调用是 Windows.Forms 窗体设计器所必需的。
            InitializeComponent();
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

        /// <summary>
        /// Adds the grid to the designer's container first, so that container disposes it along
        /// with its other components.
        /// </summary>
        public DataGridView(System.ComponentModel.IContainer container)
        {
            ///
            /// 必需的设计器支持
            ///
            container.Add(this);
            InitializeComponent();
        }

        #region 组件设计器产生的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
