/*
 * Shows a borderless prompt while the printer is not ready and closes with OK when the operator
 * asks to check again or the countdown runs out, or with Cancel when the operator gives up
 * printing. WaitSecond is the only state: the constructor sets it and each timer tick counts it
 * down.
 */
using System;
using System.Windows.Forms;

namespace Order.Utils.DialogForm
{
    public partial class frmWaitPrinterTaskComplete : Form
    {
        /// <summary>
        /// 默认显示10秒后返回
        /// </summary>
        private int WaitSecond = 10;
        /// <summary>
        /// 等待打印机准备就绪
        /// </summary>
        public frmWaitPrinterTaskComplete()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 等待打印机准备就绪
        /// </summary>
        /// <param name="msgInfo">提示信息</param>
        /// <param name="waitSecond">等待秒钟数-1除外</param>
        public frmWaitPrinterTaskComplete(string msgInfo, int waitSecond)
        {
            InitializeComponent();
            WaitSecond = waitSecond;
            lblText.Text = msgInfo;
            // Any value from 0 up starts the one-second timer, while -1 or lower leaves the form
            // open until a button is pressed. The parameterless constructor never enables the
            // timer, so it also waits for a button.
            if (waitSecond > -1)
            {
                timerOut.Enabled = true;
            }
            else
            {
                timerOut.Enabled = false;
            }
        }
        /// <summary>
        /// 倒计时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerOut_Tick(object sender, EventArgs e)
        {
            // With 10, ticks show 10 down to 1 and the eleventh tick closes the form with OK. With
            // 0, the first tick closes it.
            if (WaitSecond < 1)
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            else
            {
                lblLastSecond.Text = string.Format("{0}秒后重新检查打印机状态", WaitSecond);
                WaitSecond--;
            }

        }

        /// <summary>
        /// 手动点击重新检查打印机状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReValid_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }
        /// <summary>
        /// 取消打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBreakValid_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

    }
}
