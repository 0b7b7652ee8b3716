/*
 * Fills a toolbar with one checkable button per type in the Tool assembly that carries a
 * ToolAtribute, ordered by the attribute's Order value. Each button keeps its Type in Tag. A click
 * unchecks the other buttons, creates a new instance of that type as SelectedTool, then raises
 * ToolChanged. Both constructors set up components before building the buttons.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.ComponentModel;
using MapDraw.Tools;
using MapDraw;
using MapDraw.Attributes;
#endregion

namespace MapDraw.Controls
{
    [ComVisible(true)]
    public class ToolBox : ToolStrip
    {
        #region Methods
        private IContainer components = null;
        public ToolBox()
        {
            InitializeComponent();
            this.AddButtons();
        }
        private Tool _SelectedTool;
        public Tool SelectedTool
        {
            get { return _SelectedTool; }
            set { _SelectedTool = value; }
        }
        public ToolBox(IContainer container)
        {
            container.Add(this);

            InitializeComponent();
            this.AddButtons();
        }

        void AddButtons()
        {
            // Clearing first means a rebuild replaces the buttons instead of adding a second set.
            Items.Clear();
            Assembly assembly = Assembly.GetAssembly(typeof(Tool));
            Type[] names = assembly.GetTypes();
            SortedList<int, ToolStripButton> toolsort = new SortedList<int, ToolStripButton>();
            foreach (Type type in names)
            {
                object[] attributes = type.GetCustomAttributes(typeof(ToolAtribute), true);
                if (attributes.Length > 0)
                {
                    // Only the first matching attribute is read.
                    ToolAtribute toolAtribute = attributes[0] as ToolAtribute;
                    ToolStripButton b = new ToolStripButton("");
                    b.ToolTipText = toolAtribute.Description;
                    if (toolAtribute.TooBoxImage != null)
                        b.Image = toolAtribute.TooBoxImage;
                    b.Name = type.Name;
                    b.CheckOnClick = true;
                    // The Type kept here is read back in b_Click to create the tool.
                    b.Tag = type;
                    b.Click += new EventHandler(b_Click);
                    // SortedList keeps keys ascending, so Orders 3, 1, 2 show as 1, 2, 3; a
                    // repeated Order makes Add throw.
                    toolsort.Add(toolAtribute.Order, b);
                }
            }
            foreach (var item in toolsort.Values)
            {
                ToolStripButton b = item as ToolStripButton;
                Items.Add(b);
            }
        }

        void b_Click(object sender, EventArgs e)
        {
            // The cast holds because Items contains only the buttons added by AddButtons.
            foreach (ToolStripButton b in Items)
            {
                if (b != sender)
                    b.Checked = false;
            }
            // Each click makes a fresh instance, so the type needs a public parameterless
            // constructor. With CheckOnClick, clicking a checked button unchecks it, yet this line
            // still runs.
            this.SelectedTool = (Tool)Activator.CreateInstance((Type)(((ToolStripButton)sender).Tag));
            if (ToolChanged != null)
                ToolChanged(this, e);
        }

        public event EventHandler ToolChanged;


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
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
