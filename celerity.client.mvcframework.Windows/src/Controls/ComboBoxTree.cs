/*
 * Emulates a combo box with a read-only text box and a drop button, either of which opens a
 * ToolStripDropDown hosting a TreeView. Clicking a node goes through SelectedNode, which selects
 * the node in the tree and copies its text into the box; the handler then closes the pop-up.
 * SelectedValueChanged is raised only when the clicked node differs from the one already selected.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace celerity.client.mvcframework.Windows.Controls
{
    /// <summary>
    /// A combo box whose drop-down is a tree: the box shows the selected node's text, Nodes holds
    /// the tree, and SelectedValueChanged is raised when another node is picked.
    /// </summary>
    public class ComboBoxTree : System.Windows.Forms.UserControl
    {
        private readonly System.Windows.Forms.TextBox m_Text = new System.Windows.Forms.TextBox();
        private readonly System.Windows.Forms.Button m_Drop = new System.Windows.Forms.Button();
        private readonly TreeView m_Tree = new TreeView();
        private readonly ToolStripDropDown m_DropDown = new ToolStripDropDown();

        public event EventHandler SelectedValueChanged;

        public ComboBoxTree()
        {
            m_Text.ReadOnly = true;
            m_Text.Dock = DockStyle.Fill;
            m_Drop.Text = "▼";
            m_Drop.Dock = DockStyle.Right;
            m_Drop.Width = 20;
            m_Drop.Click += delegate { ShowDropDown(); };
            m_Text.Click += delegate { ShowDropDown(); };
            this.Controls.Add(m_Text);
            this.Controls.Add(m_Drop);
            // Sizes the control to one text-box line, so the docked drop button and text share
            // that height.
            this.Height = m_Text.Height;

            m_Tree.BorderStyle = BorderStyle.None;
            m_Tree.HideSelection = false;
            m_Tree.NodeMouseClick += delegate(object s, TreeNodeMouseClickEventArgs e)
            {
                this.SelectedNode = e.Node;
                m_DropDown.Close();
            };
            ToolStripControlHost host = new ToolStripControlHost(m_Tree);
            host.AutoSize = false;
            host.Margin = Padding.Empty;
            host.Padding = Padding.Empty;
            m_DropDown.Padding = Padding.Empty;
            m_DropDown.Items.Add(host);
        }

        /// <summary>
        /// Adds the control to container so it is disposed along with the container's other
        /// components.
        /// </summary>
        public ComboBoxTree(IContainer container)
            : this()
        {
            container.Add(this);
        }

        [Browsable(false)]
        public TreeNodeCollection Nodes
        {
            get { return m_Tree.Nodes; }
        }

        [Browsable(false)]
        public TreeNode SelectedNode
        {
            get { return m_Tree.SelectedNode; }
            set
            {
                // Compared before assigning, because after the assignment the tree already holds
                // value. Setting null clears the text and raises the event only if a node was
                // selected before.
                bool changed = m_Tree.SelectedNode != value;
                m_Tree.SelectedNode = value;
                m_Text.Text = value == null ? string.Empty : value.Text;
                if (changed && SelectedValueChanged != null)
                {
                    SelectedValueChanged(this, EventArgs.Empty);
                }
            }
        }

        private void ShowDropDown()
        {
            // Sizes the hosted tree before each show to the control's width, but no less than 150,
            // and 200 pixels high; for example, a 120-wide control gets a 150 by 200 tree. It
            // opens directly below the control.
            m_DropDown.Items[0].Size = new Size(Math.Max(this.Width, 150), 200);
            m_DropDown.Show(this, new Point(0, this.Height));
        }
    }
}
