/*
 * A borderless form, kept out of the taskbar, that other drop-down pop-ups build on and that is
 * tied to an input control. The constructor that takes a control finds that control's form and
 * hooks its LostFocus, MouseDown and Move events, so clicking on or moving that form closes the
 * pop-up. Dispose removes those same handlers from the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace BrideNor
{
    public class PopupForm : Form
    {
        protected Control m_Parent;
        protected Form m_frmParent;
        public bool Showing = false;
        private System.ComponentModel.IContainer components = null;
        public PopupForm()
        {
            InitializeComponent();
            // Keeps the pop-up itself from becoming a focus target.
            SetStyle(ControlStyles.Selectable, false);
        }
        public PopupForm(Control ctl)
            : this()
        {
            m_Parent = ctl;
            // ctl must not be null. If it is not yet placed on a form, FindForm gives null and no
            // auto-close handlers are attached.
            m_frmParent = m_Parent.FindForm();
            if (m_frmParent != null)
            {
                m_frmParent.LostFocus += new EventHandler(m_frmParent_LostFocus);
                m_frmParent.MouseDown += new MouseEventHandler(m_frmParent_MouseDown);
                m_frmParent.Move += new EventHandler(m_frmParent_Move);
            }
        }
        /// <summary>
        /// Showing the pop-up leaves the input control's form active.
        /// </summary>
        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (m_frmParent != null)
            {
                m_frmParent.LostFocus -= new EventHandler(m_frmParent_LostFocus);
                m_frmParent.MouseDown -= new MouseEventHandler(m_frmParent_MouseDown);
                m_frmParent.Move -= new EventHandler(m_frmParent_Move);
            }
            base.Dispose(disposing);
        }
        private void m_frmParent_LostFocus(object sender, EventArgs e)
        {
            // Closes only while Showing is set, whereas the MouseDown and Move handlers close
            // unconditionally.
            if (Showing) Close();
        }
        private void m_frmParent_MouseDown(object sender, MouseEventArgs e)
        {
            Close();
        }
        private void m_frmParent_Move(object sender, EventArgs e)
        {
            Close();
        }
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(268, 144);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PopupForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.ResumeLayout(false);
        }
    }
}
