/*
 * Lays out read-only host facts and editable terminal fields as labelled rows, moving a shared y
 * offset down for each row. On Register, the handler requires a name and a contact. It then fills
 * a Tb_SysTerminal from those fields, the hardware code and the signed-in user, and sends it as a
 * Save request. FwApplication.IsRegTerminal is set only after the server reports success. If the
 * request fails, the dialog stays open with the entries intact.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Global.Common.Model;
using Ticket.GateWayClient;
using Ticket.Model;
using Ticket.Utils;

namespace celerity.client.mvcframework.Windows
{
    /// <summary>
    /// Registers this PC as a terminal of the user's branch: the machine's name and hardware
    /// code with a contact, sent to the server as a Tb_SysTerminal row that waits for the
    /// administrator to activate it.
    /// </summary>
    public class frmRegClientPC : System.Windows.Forms.Form
    {
        private readonly System.Windows.Forms.TextBox txtName = new System.Windows.Forms.TextBox();
        private readonly System.Windows.Forms.TextBox txtContact = new System.Windows.Forms.TextBox();
        private readonly System.Windows.Forms.TextBox txtMobile = new System.Windows.Forms.TextBox();
        private readonly System.Windows.Forms.TextBox txtAddress = new System.Windows.Forms.TextBox();
        /// <summary>
        /// The hardware code is read once, when the form is built, so the value shown in the dialog
        /// is the same one sent in F_Lincess.
        /// </summary>
        private readonly string m_HardCode = HostInfoUtil.GetHardwareLincess();

        public frmRegClientPC()
        {
            this.Text = FwApplication.GetFrameMessage("RegTerminal");
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(420, 270);

            // There are seven rows at 30 pixels each, placed at y 15, 45, …, 195, which leaves y
            // at 225. The buttons therefore sit at 235 and end at 263, inside the client height of
            // 270.
            int y = 15;
            AddRow("主机名", new System.Windows.Forms.Label { Text = HostInfoUtil.GetHostName() }, ref y);
            AddRow("IP / MAC", new System.Windows.Forms.Label { Text = HostInfoUtil.GetNetCardIpAddress() + " / " + HostInfoUtil.GetNetCardMacAddress() }, ref y);
            AddRow("硬件码", new System.Windows.Forms.Label { Text = m_HardCode }, ref y);
            // The terminal name starts as the host name, so the user only needs to type a contact
            // before registering.
            txtName.Text = HostInfoUtil.GetHostName();
            AddRow("终端名称", txtName, ref y);
            AddRow("联系人", txtContact, ref y);
            AddRow("手机", txtMobile, ref y);
            AddRow("地址", txtAddress, ref y);

            System.Windows.Forms.Button btnOK = new System.Windows.Forms.Button();
            btnOK.Text = "注册";
            btnOK.SetBounds(230, y + 10, 80, 28);
            btnOK.Click += new EventHandler(btnOK_Click);
            System.Windows.Forms.Button btnCancel = new System.Windows.Forms.Button();
            btnCancel.Text = "取消";
            // Cancel closes the dialog through its DialogResult alone. Register has no
            // DialogResult, so a failed check keeps the dialog open.
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.SetBounds(320, y + 10, 80, 28);
            this.CancelButton = btnCancel;
            this.Controls.Add(btnOK);
            this.Controls.Add(btnCancel);
        }

        /// <summary>
        /// Each call adds a caption label at x 15 and places the control at x 110, then moves y
        /// down by 30 for the next row. The ref parameter is what carries the position from one row
        /// to the next.
        /// </summary>
        private void AddRow(string caption, Control ctl, ref int y)
        {
            System.Windows.Forms.Label lbl = new System.Windows.Forms.Label();
            lbl.Text = caption;
            lbl.SetBounds(15, y + 3, 90, 20);
            ctl.SetBounds(110, y, 290, 22);
            this.Controls.Add(lbl);
            this.Controls.Add(ctl);
            y += 30;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Name and contact are required. Mobile and address may be left blank, in which case
            // they are sent as empty strings after Trim.
            if (txtName.Text.Trim().Length == 0 || txtContact.Text.Trim().Length == 0)
            {
                FwApplication.ShowError("FK2006");
                return;
            }
            // A signed-in session is needed here, because the branch (F_OrganId) and the installer
            // name both come from its user.
            Tb_SysUser user = FwApplication.AppInstance.SessionContext.UserInfo;
            Tb_SysTerminal terminal = new Tb_SysTerminal();
            terminal.F_OrganId = user.F_OrganId;
            terminal.F_Name = txtName.Text.Trim();
            terminal.F_Contact = txtContact.Text.Trim();
            terminal.F_Moble = txtMobile.Text.Trim();
            terminal.F_Address = txtAddress.Text.Trim();
            terminal.F_Lincess = m_HardCode;
            terminal.F_InstalUser = user.F_UserName;
            terminal.F_InstalDate = DateTime.Now;
            // The row is saved as not yet activated.
            terminal.F_IsActivation = false;

            MessageObject mo = new MessageObject();
            mo.ActionId = EnumActionId.Tb_SysTerminal;
            mo.FunctionId = EnumFunctionId.Save;
            mo.BizObject = terminal;
            MessageObject ret = GateWayClient.Services(mo);
            if (ret.EnumResult == EnumRequestResult.Success)
            {
                // The flag is set only after the server accepts the row. A failed save leaves it
                // as it was and shows the server's result.
                FwApplication.IsRegTerminal = true;
                FwApplication.ShowFrameMessage("SubmitSuccess");
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                FwApplication.ShowFrameError(ret.Result, ret.EnumResult);
            }
        }
    }
}
