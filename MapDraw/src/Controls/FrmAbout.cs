/*
 * Modal About box, built in code, that shows the assembly's name and version in one label.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace MapDraw.Controls
{
    /// <summary>
    /// 关于：程序集名称和版本
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class FrmAbout : Form
    {
        public FrmAbout()
        {
            // GetExecutingAssembly returns the assembly that contains this form, so the version
            // shown is that assembly's.
            AssemblyName name = Assembly.GetExecutingAssembly().GetName();
            Text = "About";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(260, 100);
            Label l = new Label();
            l.Text = name.Name + " " + name.Version;
            l.Location = new Point(20, 20);
            l.AutoSize = true;
            Button ok = new Button();
            ok.Text = "OK";
            ok.Location = new Point(170, 60);
            // With this result, clicking OK closes the dialog when it was opened with ShowDialog,
            // and AcceptButton lets Enter do the same.
            ok.DialogResult = DialogResult.OK;
            Controls.Add(l);
            Controls.Add(ok);
            AcceptButton = ok;
        }
    }
}
