using System;
using System.Windows.Forms;

namespace Order.Utils.DialogForm
{
    /// <summary>
    /// Asked when a printed ticket's QR code and chip do not check out: check again, drop the
    /// ticket and go on, print it again, or leave the check. Twin of frmWriteM1Fail.
    /// </summary>
    public partial class frmValidQrM1Fail : Form
    {
        /// <summary>
        /// 等待 时间
        /// </summary>
        int WaitSecond = 10;

        ValidSelect validFailSelect = ValidSelect.ReValid;

        /// <summary>
        /// 校验失败处理方式
        /// </summary>
        public ValidSelect ValidFailSelect
        {
            set { validFailSelect = value; }
            get { return validFailSelect; }
        }

        public frmValidQrM1Fail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Counts down waitSecond seconds (none when negative), then skips this ticket's check.
        /// </summary>
        public frmValidQrM1Fail(int waitSecond)
            : this(waitSecond, true, true)
        {
        }

        public frmValidQrM1Fail(int waitSecond, bool isAtuoReValid, bool isRePrint)
        {
            InitializeComponent();
            if (isAtuoReValid)
            {
                WaitSecond = waitSecond;
                timerOut.Enabled = waitSecond > -1;
            }
            btnRePrint.Visible = isRePrint;
        }

        private void timerOut_Tick(object sender, EventArgs e)
        {
            if (WaitSecond < 1)
            {
                validFailSelect = ValidSelect.BreakVailid;
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                lblLastSecond.Text = string.Format("{0}秒后将跳过本张校验、继续下一张门票", WaitSecond);
                WaitSecond--;
            }
        }

        private void btnReValid_Click(object sender, EventArgs e)
        {
            validFailSelect = ValidSelect.ReValid;
            this.DialogResult = DialogResult.OK;
        }

        private void btnBreakValid_Click(object sender, EventArgs e)
        {
            validFailSelect = ValidSelect.BreakVailid;
            this.DialogResult = DialogResult.OK;
        }

        private void btnRePrint_Click(object sender, EventArgs e)
        {
            validFailSelect = ValidSelect.RePrint;
            this.DialogResult = DialogResult.OK;
        }

        private void btnExitValid_Click(object sender, EventArgs e)
        {
            validFailSelect = ValidSelect.ExitValid;
            this.DialogResult = DialogResult.OK;
        }
    }
}
