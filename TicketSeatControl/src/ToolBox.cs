/*
 * A ToolStrip that builds one checkable button for each tool class it finds by reflection and
 * keeps only one button checked. AddButtons scans the assembly that defines Tool for types
 * carrying ToolAtribute, takes each button's tooltip and image from the attribute, and orders the
 * buttons by the attribute's Order. A click unchecks the other buttons, creates a new instance of
 * the tool type stored in the button's Tag, stores it in SelectedTool and raises ToolChanged.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;
using TicketSeatControl.Tools;
using TicketSeatControl.Attributes;
using System.Runtime.InteropServices;

namespace TicketSeatControl
{
    [ComVisible(true)]
    public class ToolBox : ToolStrip
    {
        #region Members
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Construct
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

        public ToolBox()
            : base()
        {
            InitializeComponent();
            AddButtons();
        }

        private Tool _SelectedTool = null;
        public Tool SelectedTool
        {
            get { return _SelectedTool; }
            set { _SelectedTool = value; }
        }

        public ToolBox(System.ComponentModel.IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);
            InitializeComponent();
            AddButtons();
        }
        #endregion

        #region Methods
        private void AddButtons()
        {
            // Clearing first keeps a repeated call from adding every button twice.
            Items.Clear();

            Assembly ass = Assembly.GetAssembly(typeof(Tool));
            Type[] at = ass.GetTypes();

            //为了排序
            SortedList<int, ToolStripButton> buttons = new SortedList<int, ToolStripButton>();

            foreach (Type t in at)
            {
                object[] tas = t.GetCustomAttributes(typeof(ToolAtribute), true);
                if (tas.Length > 0)
                {
                    ToolAtribute ta = tas[0] as ToolAtribute;

                    ToolStripButton b = new ToolStripButton("");

                    b.ToolTipText = ta.Description;

                    if (ta.TooBoxImage != null)
                        b.Image = ta.TooBoxImage;

                    b.Name = t.Name;
                    b.CheckOnClick = true;
                    // The Tag holds the Type, not an instance, so b_Click can build a tool on
                    // demand.
                    b.Tag = t;

                    b.Click += new EventHandler(b_Click);

                    // Order is the SortedList key, so buttons appear in ascending Order, with the
                    // pointer tool at 0 first. Two tools with the same Order make Add throw
                    // ArgumentException.
                    buttons.Add(ta.Order, b);
                }

            }

            foreach (ToolStripButton b in buttons.Values)
            {
                Items.Add(b);
            }
        }

        private void b_Click(object sender, EventArgs e)
        {
            foreach (ToolStripButton b in Items)
            {
                if (b != sender)
                    b.Checked = false;
            }

            //创建Tool对象
            this.SelectedTool = (Tool)Activator.CreateInstance((Type)((ToolStripButton)sender).Tag);

            // SelectedTool has just been built with Activator.CreateInstance. This needs a public
            // parameterless constructor, and no state from an earlier instance of the same tool
            // carries over.
            if (ToolChanged != null)
                ToolChanged(this, e);
        }
        #endregion

        #region Events
        public event EventHandler ToolChanged;
        #endregion
    }
}
