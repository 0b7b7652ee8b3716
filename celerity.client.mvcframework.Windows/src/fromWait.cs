/*
 * Builds a fixed lock dialog that has no control box. It shows the session user's name when there
 * is one. Unlock compares the trimmed entry with the password the gateway client holds, and a
 * wrong entry shows an error and keeps the dialog in front. A FormClosing handler cancels every
 * user-initiated close until m_Unlocked has been set, so the correct password is the only way a
 * user can dismiss it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Global.Common.Model;
using Ticket.GateWayClient;

namespace celerity.client.mvcframework.Windows
{
    /// <summary>
    /// The lock screen: it covers the work until the signed-in user types the password again.
    /// It cannot be closed otherwise.
    /// </summary>
    public class fromWait : System.Windows.Forms.Form
    {
        private readonly System.Windows.Forms.Label lblInfo = new System.Windows.Forms.Label();
        private readonly System.Windows.Forms.Label lblPassword = new System.Windows.Forms.Label();
        private readonly System.Windows.Forms.TextBox txtPassword = new System.Windows.Forms.TextBox();
        private readonly System.Windows.Forms.Button btnUnlock = new System.Windows.Forms.Button();
        private readonly System.Windows.Forms.Label lblError = new System.Windows.Forms.Label();
        /// <summary>
        /// Stays false until the correct password is entered, and the FormClosing handler reads it
        /// to decide whether a close may go through.
        /// </summary>
        private bool m_Unlocked = false;

        public fromWait()
        {
            this.Text = AppConfig.ProductName;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            // With no control box there is no close button, and FormClosing catches the other ways
            // a user might close the window.
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(360, 150);

            // When there is no session or no user, the name stays empty and the label shows only
            // the "Locked" text.
            string user = "";
            if (FwApplication.AppInstance.SessionContext != null && FwApplication.AppInstance.SessionContext.UserInfo != null)
            {
                user = FwApplication.AppInstance.SessionContext.UserInfo.F_UserName;
            }
            lblInfo.Text = FwApplication.GetFrameMessage("Locked") + "  " + user;
            lblInfo.SetBounds(20, 15, 320, 20);
            lblPassword.Text = FwApplication.GetFrameMessage("Password");
            lblPassword.SetBounds(20, 50, 80, 20);
            txtPassword.UseSystemPasswordChar = true;
            txtPassword.Name = "txtPassword";
            txtPassword.SetBounds(100, 48, 240, 22);
            lblError.ForeColor = Color.Red;
            lblError.SetBounds(20, 80, 320, 20);
            btnUnlock.Text = FwApplication.GetFrameMessage("Unlock");
            btnUnlock.Name = "btnUnlock";
            btnUnlock.SetBounds(250, 110, 90, 28);
            btnUnlock.Click += new EventHandler(btnUnlock_Click);
            this.AcceptButton = btnUnlock;
            this.Controls.AddRange(new Control[] { lblInfo, lblPassword, txtPassword, lblError, btnUnlock });
            this.FormClosing += new FormClosingEventHandler(fromWait_FormClosing);
        }

        /// <summary>
        /// Unlocks when the text is the password the user signed in with.
        /// </summary>
        private void btnUnlock_Click(object sender, EventArgs e)
        {
            // The entry is trimmed but the stored password is not. For example, with "abc" stored,
            // typing " abc " unlocks. The length check stops the dialog from unlocking while the
            // client holds an empty password.
            if (txtPassword.Text.Trim() == GateWayClient.Password && GateWayClient.Password.Length > 0)
            {
                // The flag must be set before Close, or fromWait_FormClosing would cancel this
                // close too.
                m_Unlocked = true;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                // A wrong entry keeps the dialog open and selects the text so it can be typed
                // over.
                lblError.Text = FwApplication.GetMessage("FK0008");
                txtPassword.SelectAll();
                txtPassword.Focus();
            }
        }

        private void fromWait_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only closes started by the user are blocked. Closes for other reasons, such as
            // Windows shutting down or Application.Exit, still go through while the form is
            // locked.
            if (!m_Unlocked && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
            }
        }
    }
}
