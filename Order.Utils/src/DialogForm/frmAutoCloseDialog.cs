/*
 * Shows a borderless prompt with a message and Yes/No buttons that can answer Yes by itself after
 * a countdown. The message constructor starts a one-second timer unless the count is negative.
 * Each tick shows the count and lowers it, and once the count is below 1 the tick sets Yes. Each
 * button sets its result directly, which closes a dialog shown with ShowDialog.
 */
using System;
using System.Windows.Forms;

namespace Order.Utils.DialogForm
{
    public partial class frmAutoCloseDialog : Form
    {
        /// <summary>
        /// 等待 时间
        /// </summary>
        int WaitSecond = 10;

        /// <summary>
        /// frmAutoCloseDialog 的新实例。
        /// </summary>
        public frmAutoCloseDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// frmAutoCloseDialog 的新实例。
        /// </summary>
        public frmAutoCloseDialog(string msgInfo, int waitSecond)
        {
            InitializeComponent();

            WaitSecond = waitSecond;
            lblText.Text = msgInfo;
            if (waitSecond > -1)
            {
                timerOut.Enabled = true;
            }
            else
            {
                timerOut.Enabled = false;
            }
        }

        private void timerOut_Tick(object sender, EventArgs e)
        {
            // With waitSecond 3 the ticks show 3, 2 and 1, and the fourth tick answers Yes, about
            // four seconds in.
            if (WaitSecond < 1)
            {
                this.DialogResult = DialogResult.Yes;
            }
            else
            {
                lblLastSecond.Text = string.Format("{0}秒后自动确定\"是（YES)\"", WaitSecond);
                WaitSecond--;
            }


        }

        private void btnReValid_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Yes;
        }

        private void btnBreakValid_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
        }


    }
}
