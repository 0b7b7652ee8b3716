/*
 * Base for borderless popup forms that stay out of the taskbar. Built with an anchor control, it
 * hooks that control's owning form so the popup closes when that form is clicked or moved, or
 * loses focus while Showing is true. Dispose removes those handlers again.
 */
using System;
using System.Windows.Forms;

namespace celerity.client.mvcframework.Windows.Controls {
    public class PopupForm : Form {

        protected Control m_Parent;
        protected System.Windows.Forms.Form m_frmParent;
        /// <summary>
        /// Gates only the close on LostFocus; nothing in this class sets it, so callers must.
        /// </summary>
        public bool Showing = false;

        private System.ComponentModel.IContainer components = null;
        public PopupForm() {
            InitializeComponent();

            this.SetStyle(ControlStyles.Selectable, false);
        }

        public PopupForm(Control ctl)
            : this() {
            m_Parent = ctl;

            // FindForm returns null when the control is not yet on a form; then no handlers are
            // attached and the popup does not close with that form.
            m_frmParent = m_Parent.FindForm();
            if(m_frmParent != null) {
                m_frmParent.LostFocus += new EventHandler(m_frmParent_LostFocus);
                m_frmParent.MouseDown += new MouseEventHandler(m_frmParent_MouseDown);
                m_frmParent.Move += new EventHandler(m_frmParent_Move);
            }
        }



        protected override void Dispose(bool disposing) {
            if(disposing && components != null) {
                components.Dispose();
            }

            // Detaches from the parent form so the form no longer holds handlers pointing at this
            // disposed popup.
            if(m_frmParent != null) {
                m_frmParent.LostFocus -= new EventHandler(m_frmParent_LostFocus);
                m_frmParent.MouseDown -= new MouseEventHandler(m_frmParent_MouseDown);
                m_frmParent.Move -= new EventHandler(m_frmParent_Move);
            }

            base.Dispose(disposing);
        }


        private void m_frmParent_LostFocus(object sender, EventArgs e) {
            if(Showing)
                this.Close();
        }

        private void m_frmParent_MouseDown(object sender, MouseEventArgs e) {
            this.Close();
        }

        private void m_frmParent_Move(object sender, EventArgs e) {
            this.Close();
        }


        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.SuspendLayout();
            // 
            // PopupForm
            // 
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
        #endregion

    }
}
