/*
 * Shows a modal warning about a repeated verification code and records which of three actions
 * closes it: print a fail mark, skip this check, or end checking. Each button, and the countdown
 * timer when it runs out, sets the chosen action and then sets DialogResult to OK, which closes
 * the form. The caller reads ValidRepeatSelect after the dialog returns.
 */
using System;
using System.Windows.Forms;

namespace Order.Utils.DialogForm
{
    public partial class frmValidRepeatCode : Form
    {
        public EnumRepeatValid ValidRepeatSelect
        {
            get
            { return validRepeatSelect; }
            set
            {
                if( validRepeatSelect == value )
                    return;

                validRepeatSelect = value;
            }
        } // public EnumRepeatValid ValidRepeatSelect

        /// <summary>
        /// Starts as PrintFailMark, so this is the result unless a button sets another value.
        /// </summary>
        private EnumRepeatValid validRepeatSelect = EnumRepeatValid.PrintFailMark;

        /// <summary>
        /// Seconds left on the countdown, lowered by one on each one-second timer tick.
        /// </summary>
        int WaitSecond = 10;

        public frmValidRepeatCode()
        {
            InitializeComponent();
        }

        public frmValidRepeatCode( int waitSecond )
        {
            InitializeComponent();

            WaitSecond = waitSecond;

            // A negative value leaves the timer off, so only a button can close the form; zero or
            // more starts the countdown.
            if( waitSecond > -1 )
            {
                timerOut.Enabled = true;
            }
            else
            {
                timerOut.Enabled = false;
            }
        } // public frmValidRepeatCode( int waitSecond )

        public frmValidRepeatCode( string text ,int waitSecond,bool isAtuoPrintFailMark)
        {
            InitializeComponent();

            lblInfo.Text = text;

            // When this is false the timer stays off and WaitSecond keeps its default of 10, so
            // only a button closes the form.
            if( isAtuoPrintFailMark )
            {
                WaitSecond = waitSecond;

                if( waitSecond > -1 )
                {
                    timerOut.Enabled = true;
                }
                else
                {
                    timerOut.Enabled = false;
                }
            }


        } // public frmValidRepeatCode( string text ,int waitSecond,bool isAtuoPrintFailMark )


        #region Event
        private void timerOut_Tick( object sender ,EventArgs e )
        {
            // With WaitSecond 3, the first three ticks show 3, 2 and 1, and the fourth tick closes
            // the form, about four seconds in.
            if( WaitSecond < 1 )
            {
                validRepeatSelect = EnumRepeatValid.PrintFailMark;
                // Setting DialogResult on a modal form closes it.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            else
            {
                lblLastSecond.Text = string.Format( "{0}秒后将跳过本张校验、继续下一张门票" ,WaitSecond );
                WaitSecond--;
            }
        } // private void timerOut_Tick( object sender ,EventArgs e )

        private void btnBreakValid_Click( object sender ,EventArgs e )
        {
            validRepeatSelect = EnumRepeatValid.BreakVailid;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        } // private void btnBreakValid_Click( object sender ,EventArgs e )

        private void btnEndValid_Click( object sender ,EventArgs e )
        {
            validRepeatSelect = EnumRepeatValid.ExitValid;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        } // private void btnEndValid_Click( object sender ,EventArgs e )


        private void btnPrintFailMark_Click( object sender ,EventArgs e )
        {
            validRepeatSelect = EnumRepeatValid.PrintFailMark;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        } // private void btnPrintFailMark_Click( object sender ,EventArgs e )

        #endregion
    } // public partial class frmValidRepeatCode : Form
} // namespace Order.Utils.DialogForm
