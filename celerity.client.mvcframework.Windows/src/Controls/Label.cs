using System.ComponentModel;

namespace celerity.client.mvcframework.Windows.Controls
{
    /// <summary>
    /// The framework's label: a plain WinForms label that designers can add to a container.
    /// </summary>
    public class Label : System.Windows.Forms.Label
    {
        public Label()
        {
        }

        public Label(IContainer container)
        {
            container.Add(this);
        }
    }
}
