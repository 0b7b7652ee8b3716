/*
 * Asks the operator how to handle a failed chip write, offering rewrite, reprint or exit, and can
 * pick rewrite by itself after a countdown. Every button and the timer set DialogResult.OK, so the
 * caller tells the choices apart only through WriteFailSelect. The countdown runs from the
 * designer's one-second timer, and only when the constructor's isAtuoReValid flag is set and the
 * count is not negative.
 */
using System;
using System.Windows.Forms;

namespace Order.Utils.DialogForm
{
    public partial class frmWriteM1Fail : Form
    {
        /// <summary>
        /// 等待 时间
        /// </summary>
        int WaitSecond = 10;

        /// <summary>
        /// 写入失败处理方式
        /// </summary>
        WriteM1FailSelect writeM1FailSelect = WriteM1FailSelect.ReWrite;
        /// <summary>
        /// 写入失败处理方式
        /// </summary>
        public WriteM1FailSelect WriteFailSelect
        {
            set
            {
                if (writeM1FailSelect != value)
                {
                    writeM1FailSelect = value;
                }
            }
            get { return writeM1FailSelect; }
        }

        /// <summary>
        /// frmWriteM1Fail 的新实例。
        /// </summary>
        public frmWriteM1Fail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// frmWriteM1Fail 的新实例。
        /// </summary>
        public frmWriteM1Fail(int waitSecond,bool isAtuoReValid,bool isRePrint)
        {
            InitializeComponent();

            // When isAtuoReValid is false, WaitSecond keeps its default of 10 but the timer stays
            // off, so the dialog waits for a button.
            if (isAtuoReValid)
            {
                WaitSecond = waitSecond;
                if (waitSecond > -1)
                {
                    timerOut.Enabled = true;
                }
                else
                {
                    timerOut.Enabled = false;
                }
            }

            // Hiding the reprint button leaves a gap, because the other two buttons keep their
            // designer positions.
            if (isRePrint)
            {
                btnRePrint.Visible = true;
            }
            else
            {
                btnRePrint.Visible = false;
            }
        }

        private void timerOut_Tick(object sender, EventArgs e)
        {
            // With a count of 2 the label shows 2 and then 1, and the third tick selects ReWrite
            // and closes.
            if (WaitSecond < 1)
            {
                writeM1FailSelect = WriteM1FailSelect.ReWrite;
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                lblLastSecond.Text = string.Format("{0}秒后将跳过本张校验、继续下一张门票", WaitSecond);
                WaitSecond--;
            }
        }

        private void btnReWrite_Click(object sender, EventArgs e)
        {
            writeM1FailSelect = WriteM1FailSelect.ReWrite;
            this.DialogResult = DialogResult.OK;
        }

        private void btnRePrint_Click(object sender, EventArgs e)
        {
            writeM1FailSelect = WriteM1FailSelect.RePrint;
            this.DialogResult = DialogResult.OK;
        }

        private void btnEndPrint_Click(object sender, EventArgs e)
        {
            writeM1FailSelect = WriteM1FailSelect.ExitPrint;
            this.DialogResult = DialogResult.OK;
        }

    }
}
