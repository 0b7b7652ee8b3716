using System;
using System.Drawing;
using System.Windows.Forms;
using Global.Common.Model;

namespace celerity.client.mvcframework.Windows
{
    /// <summary>
    /// The "about" box: product name, version and copyright from the appSettings.
    /// </summary>
    public class AboutForm : System.Windows.Forms.Form
    {
        public AboutForm()
        {
            this.Text = FwApplication.GetFrameMessage("About");
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(360, 150);

            System.Windows.Forms.Label lblProduct = new System.Windows.Forms.Label();
            lblProduct.Text = AppConfig.ProductName;
            // The product name uses the form's font family at 12 points bold, while the other
            // labels keep the form's own font.
            lblProduct.Font = new Font(this.Font.FontFamily, 12f, FontStyle.Bold);
            lblProduct.SetBounds(20, 15, 320, 25);
            System.Windows.Forms.Label lblVersion = new System.Windows.Forms.Label();
            lblVersion.Text = "Version " + AppConfig.Version;
            lblVersion.SetBounds(20, 50, 320, 20);
            System.Windows.Forms.Label lblCopyright = new System.Windows.Forms.Label();
            lblCopyright.Text = AppConfig.Copyright;
            lblCopyright.SetBounds(20, 75, 320, 20);
            System.Windows.Forms.Button btnOK = new System.Windows.Forms.Button();
            btnOK.Text = "OK";
            // With DialogResult OK and AcceptButton set, clicking OK or pressing Enter closes the
            // form when it is shown with ShowDialog and returns DialogResult.OK.
            btnOK.DialogResult = DialogResult.OK;
            btnOK.SetBounds(260, 110, 80, 28);
            this.AcceptButton = btnOK;
            this.Controls.AddRange(new Control[] { lblProduct, lblVersion, lblCopyright, btnOK });
        }
    }
}
