// Stand-in for DevExpress (DevExpress.XtraTabbedMdi): holds only what the parts call.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraTab;

namespace DevExpress.XtraTabbedMdi
{
    /// <summary>
    /// Shows the MDI children of MdiParent as tabs: a tab strip above the MDI area holds one tab
    /// per child (clicking it activates the child, the child's own tab follows activation), the
    /// children are maximized, and the header's close button closes the active child.
    /// Setting MdiParent to null takes the strip away and leaves plain MDI windows.
    /// </summary>
    public class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        private Form mdiParent;
        private MdiClient client;
        private ToolStrip strip;
        private ToolStripButton closeButton;
        private readonly Dictionary<Form, ToolStripButton> tabs = new Dictionary<Form, ToolStripButton>();

        public XtraTabbedMdiManager()
        {
            HeaderButtons = TabButtons.Default;
        }

        public XtraTabbedMdiManager(IContainer container)
            : this()
        {
            container.Add(this);
        }

        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        public TabButtons HeaderButtons { get; set; }

        /// <summary>The MDI form whose children are shown as tabs; null turns tabs off.</summary>
        public Form MdiParent
        {
            get { return mdiParent; }
            set
            {
                if (mdiParent == value) return;
                Detach();
                mdiParent = value;
                Attach();
            }
        }

        /// <summary>The tab strip (null while no MDI parent is set).</summary>
        internal ToolStrip TabStrip { get { return strip; } }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private void Attach()
        {
            if (mdiParent == null) return;
            foreach (Control c in mdiParent.Controls)
            {
                if (c is MdiClient) client = (MdiClient)c;
            }
            strip = new ToolStrip();
            strip.GripStyle = ToolStripGripStyle.Hidden;
            strip.Dock = DockStyle.Top;
            strip.Name = "tabbedMdiHeader";
            closeButton = new ToolStripButton("×");
            closeButton.Alignment = ToolStripItemAlignment.Right;
            closeButton.ToolTipText = "关闭";
            closeButton.Available = (HeaderButtons & TabButtons.Close) != 0;
            closeButton.Click += delegate
            {
                Form active = mdiParent == null ? null : mdiParent.ActiveMdiChild;
                if (active != null) active.Close();
            };
            strip.Items.Add(closeButton);
            strip.Visible = false;
            mdiParent.Controls.Add(strip);
            // Front-most, the strip is docked last: inside the bars, right above the MDI area.
            strip.BringToFront();
            mdiParent.MdiChildActivate += OnMdiChildActivate;
            if (client != null)
            {
                client.ControlAdded += OnClientControlAdded;
                client.ControlRemoved += OnClientControlRemoved;
            }
            foreach (Form child in mdiParent.MdiChildren) AddTab(child);
            SelectTab(mdiParent.ActiveMdiChild);
        }

        private void Detach()
        {
            if (mdiParent == null) return;
            mdiParent.MdiChildActivate -= OnMdiChildActivate;
            if (client != null)
            {
                client.ControlAdded -= OnClientControlAdded;
                client.ControlRemoved -= OnClientControlRemoved;
            }
            foreach (Form child in new List<Form>(tabs.Keys)) RemoveTab(child);
            if (!mdiParent.IsDisposed) mdiParent.Controls.Remove(strip);
            strip.Dispose();
            strip = null;
            client = null;
        }

        private void OnClientControlAdded(object sender, ControlEventArgs e)
        {
            Form child = e.Control as Form;
            if (child != null) AddTab(child);
        }

        private void OnClientControlRemoved(object sender, ControlEventArgs e)
        {
            Form child = e.Control as Form;
            if (child != null) RemoveTab(child);
        }

        private void OnMdiChildActivate(object sender, EventArgs e)
        {
            Form active = mdiParent.ActiveMdiChild;
            if (active != null && !tabs.ContainsKey(active)) AddTab(active);
            SelectTab(active);
        }

        private void AddTab(Form child)
        {
            if (tabs.ContainsKey(child) || strip == null) return;
            ToolStripButton tab = new ToolStripButton(child.Text);
            tab.Tag = child;
            tab.Click += delegate { child.Activate(); };
            tab.MouseUp += delegate(object s, MouseEventArgs e)
            {
                // The middle button closes a page when pages carry close buttons.
                if (e.Button == MouseButtons.Middle && ClosePageButtonShowMode == ClosePageButtonShowMode.InAllTabPagesAndTabControlHeader) child.Close();
            };
            tabs.Add(child, tab);
            strip.Items.Insert(strip.Items.Count - 1, tab);
            strip.Visible = true;
            child.TextChanged += OnChildTextChanged;
            child.FormClosed += OnChildClosed;
            if (child.WindowState != FormWindowState.Maximized) child.WindowState = FormWindowState.Maximized;
        }

        private void RemoveTab(Form child)
        {
            ToolStripButton tab;
            if (!tabs.TryGetValue(child, out tab)) return;
            tabs.Remove(child);
            child.TextChanged -= OnChildTextChanged;
            child.FormClosed -= OnChildClosed;
            if (strip != null)
            {
                strip.Items.Remove(tab);
                // The header shows while there are pages.
                strip.Visible = tabs.Count > 0;
            }
            tab.Dispose();
        }

        private void OnChildTextChanged(object sender, EventArgs e)
        {
            ToolStripButton tab;
            if (tabs.TryGetValue((Form)sender, out tab)) tab.Text = ((Form)sender).Text;
        }

        private void OnChildClosed(object sender, FormClosedEventArgs e)
        {
            RemoveTab((Form)sender);
        }

        private void SelectTab(Form active)
        {
            foreach (KeyValuePair<Form, ToolStripButton> pair in tabs) pair.Value.Checked = pair.Key == active;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Detach();
            base.Dispose(disposing);
        }
    }
}
