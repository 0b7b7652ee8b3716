using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Ticket.GateWayClient;
using Ticket.Utils;

namespace celerity.client.mvcframework.Windows
{
    /// <summary>
    /// The QR logon dialog: it shows the logon page's address with a code made for this dialog
    /// for the phone to scan, then asks the check page every two seconds whether the code was
    /// scanned. The answer goes to the owner's OnLookupReturn as {success, code, the check page's
    /// fields (unionid, openid), the time the code was made}.
    /// </summary>
    public class frmQRLogin : System.Windows.Forms.Form
    {
        private readonly System.Windows.Forms.TextBox txtUrl = new System.Windows.Forms.TextBox();
        private readonly System.Windows.Forms.Label lblState = new System.Windows.Forms.Label();
        private readonly Timer m_Timer = new Timer();
        private string m_LoginUrl = "";
        private string m_CheckUrl = "";
        private string m_QRCode = "";
        private DateTime m_CreateDate = DateTime.Now;

        public frmQRLogin()
        {
            this.Text = FwApplication.GetFrameMessage("QRLogin");
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(420, 130);
            txtUrl.ReadOnly = true;
            txtUrl.SetBounds(15, 15, 390, 22);
            lblState.SetBounds(15, 50, 390, 20);
            System.Windows.Forms.Button btnCancel = new System.Windows.Forms.Button();
            btnCancel.Text = "取消";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.SetBounds(325, 90, 80, 28);
            this.CancelButton = btnCancel;
            this.Controls.AddRange(new Control[] { txtUrl, lblState, btnCancel });
            m_Timer.Interval = 2000;
            m_Timer.Tick += new EventHandler(m_Timer_Tick);
            this.Shown += delegate { m_Timer.Start(); };
            this.FormClosed += delegate { m_Timer.Stop(); };
        }

        /// <summary>
        /// Makes a new code for the logon page and keeps the check page's address.
        /// </summary>
        public void InitLoginInfo(string loginUrl, string checkUrl)
        {
            m_LoginUrl = loginUrl ?? "";
            m_CheckUrl = checkUrl ?? "";
            m_QRCode = Guid.NewGuid().ToString("N");
            m_CreateDate = DateTime.Now;
            txtUrl.Text = m_LoginUrl + (m_LoginUrl.Contains("?") ? "&" : "?") + "code=" + m_QRCode;
            lblState.Text = FwApplication.GetFrameMessage("QRLoginScan");
        }

        private void m_Timer_Tick(object sender, EventArgs e)
        {
            if (m_CheckUrl.Length == 0)
            {
                return;
            }
            bool isSuccess = false;
            string reply = GateWayClient.GetWebRequest(m_CheckUrl + (m_CheckUrl.Contains("?") ? "&" : "?") + "code=" + m_QRCode, ref isSuccess);
            if (!isSuccess || string.IsNullOrEmpty(reply))
            {
                return;
            }
            Dictionary<string, object> result;
            try
            {
                result = JSON.JsonToDictionary(reply);
            }
            catch (Exception)
            {
                return;
            }
            if (!result.ContainsKey("unionid") || !result.ContainsKey("openid"))
            {
                return;
            }
            m_Timer.Stop();
            this.Close();
            celerity.client.mvcframework.Windows.Controls.Form owner = this.Owner as celerity.client.mvcframework.Windows.Controls.Form;
            if (owner != null)
            {
                owner.OnLookupReturn(new object[] { true, m_QRCode, result, m_CreateDate });
            }
        }
    }
}
