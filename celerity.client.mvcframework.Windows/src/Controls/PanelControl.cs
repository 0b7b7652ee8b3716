using System.ComponentModel;

namespace celerity.client.mvcframework.Windows.Controls
{
    /// <summary>
    /// The framework's panel, over the DevExpress panel (so Form's right check walks into it).
    /// </summary>
    public class PanelControl : DevExpress.XtraEditors.PanelControl, ISupportInitialize
    {
        public PanelControl()
        {
        }

        public PanelControl(IContainer container)
        {
            container.Add(this);
        }

        void ISupportInitialize.BeginInit()
        {
            this.SuspendLayout();
        }

        void ISupportInitialize.EndInit()
        {
            this.ResumeLayout(false);
        }
    }
}
