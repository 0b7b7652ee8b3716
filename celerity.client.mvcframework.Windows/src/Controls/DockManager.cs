using System.ComponentModel;

namespace celerity.client.mvcframework.Windows.Controls
{
    /// <summary>
    /// The main frame's dock manager, over the DevExpress one.
    /// </summary>
    public class DockManager : DevExpress.XtraBars.Docking.DockManager
    {
        public DockManager()
        {
        }

        public DockManager(IContainer container)
            : base(container)
        {
        }
    }
}
