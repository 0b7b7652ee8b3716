using System.ComponentModel;

namespace celerity.client.mvcframework.Windows.Controls
{
    /// <summary>
    /// Base of the framework's composite controls (e.g. those placed in the main frame's notice
    /// panel).
    /// </summary>
    public class UserControl : System.Windows.Forms.UserControl
    {
        public UserControl()
        {
        }

        public UserControl(IContainer container)
        {
            container.Add(this);
        }
    }
}
