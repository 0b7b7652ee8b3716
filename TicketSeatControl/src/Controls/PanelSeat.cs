/*
 * A Panel that overrides ScrollToControl to return the current AutoScrollPosition, so giving focus
 * to a child control does not scroll the panel to that child. The component container is created
 * in InitializeComponent and disposed together with the panel.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TicketSeatControl.Controls
{
    public class PanelSeat : Panel
    {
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
            components = new System.ComponentModel.Container();
        }

        private System.ComponentModel.IContainer components = null;

        public PanelSeat()
            : base()
        {
            InitializeComponent();
        }

        public PanelSeat(System.ComponentModel.IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);
            InitializeComponent();
        }

        protected override System.Drawing.Point ScrollToControl(System.Windows.Forms.Control activeControl)
        {
            return this.AutoScrollPosition;
        }
    }
}
