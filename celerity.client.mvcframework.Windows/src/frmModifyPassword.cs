/*
 * Builds the password dialog in code as three masked boxes with labels. The OK handler first
 * checks the current password against the one the gateway client holds in memory. It then checks
 * that the new entry is non-blank and typed the same way twice. Only after that does it send a
 * ModifyPwd request. The client's stored password is changed only after the server reports
 * success, and any failure leaves the dialog open so the user can correct the entries.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Global.Common.Model;
using Ticket.GateWayClient;

namespace celerity.client.mvcframework.Windows
{
    /// <summary>
    /// The password change of the system menu (action fw.modifypassword): the current password,
    /// the new one twice. The server's ModifyPwd call is sent as the signed-in user, with the
    /// new password as its object; on success the gateway client goes on with the new password.
    /// </summary>
    public class frmModifyPassword : celerity.client.mvcframework.Windows.Controls.Form
    {
        private readonly System.Windows.Forms.TextBox txtOldPassword = new System.Windows.Forms.TextBox();
        private readonly System.Windows.Forms.TextBox txtNewPassword = new System.Windows.Forms.TextBox();
        private readonly System.Windows.Forms.TextBox txtConfirmPassword = new System.Windows.Forms.TextBox();

        public frmModifyPassword()
        {
            this.Text = FwApplication.GetFrameMessage("ChangePwd");
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.ClientSize = new Size(360, 170);
            // The boxes are placed 32 pixels apart at y 15, 47 and 79, the same positions passed
            // to AddLabel below, so the order of this array must match the label order.
            int y = 15;
            foreach (System.Windows.Forms.TextBox box in new[] { txtOldPassword, txtNewPassword, txtConfirmPassword })
            {
                box.UseSystemPasswordChar = true;
                box.SetBounds(130, y, 210, 22);
                this.Controls.Add(box);
                y += 32;
            }
            AddLabel("原密码", 15);
            AddLabel("新密码", 47);
            AddLabel("确认新密码", 79);
            System.Windows.Forms.Button btnOK = new System.Windows.Forms.Button();
            btnOK.Text = "确定";
            btnOK.SetBounds(170, 125, 80, 28);
            btnOK.Click += new EventHandler(btnOK_Click);
            System.Windows.Forms.Button btnCancel = new System.Windows.Forms.Button();
            btnCancel.Text = "取消";
            // Cancel closes the modal dialog through its DialogResult alone. OK has no
            // DialogResult, so a failed check leaves the dialog open.
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.SetBounds(260, 125, 80, 28);
            // Enter runs btnOK_Click through AcceptButton, and Esc triggers Cancel.
            this.AcceptButton = btnOK;
            this.CancelButton = btnCancel;
            this.Controls.Add(btnOK);
            this.Controls.Add(btnCancel);
        }

        /// <summary>
        /// The label is set 3 pixels lower than its box so that its text lines up with the text
        /// inside the box.
        /// </summary>
        private void AddLabel(string text, int y)
        {
            System.Windows.Forms.Label lbl = new System.Windows.Forms.Label();
            lbl.Text = text;
            lbl.SetBounds(15, y + 3, 110, 20);
            this.Controls.Add(lbl);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The comparison uses the untrimmed text, so a stray space makes even the correct
            // password fail.
            if (txtOldPassword.Text != GateWayClient.Password)
            {
                FwApplication.ShowError("FK0008");
                return;
            }
            // Only the blank check trims. The match test compares the raw texts, so "abc " and
            // "abc " match and "abc" is what gets sent.
            if (txtNewPassword.Text.Trim().Length == 0 || txtNewPassword.Text != txtConfirmPassword.Text)
            {
                FwApplication.ShowError("FK2027");
                return;
            }
            MessageObject mo = new MessageObject();
            mo.ActionId = EnumActionId.ModifyPwd;
            mo.BizObject = txtNewPassword.Text.Trim();
            MessageObject ret = GateWayClient.Services(mo);
            if (ret.EnumResult == EnumRequestResult.Success)
            {
                // The in-memory password is updated so that later checks against
                // GateWayClient.Password, including the lock screen's, accept the new password.
                GateWayClient.Password = txtNewPassword.Text.Trim();
                FwApplication.ShowFrameMessage("SubmitSuccess");
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                // On failure the error is shown and every box keeps its text.
                FwApplication.ShowFrameError(ret.Result, ret.EnumResult);
            }
        }
    }
}
