/*
 * Checks that DoVerifyControlRight reaches buttons nested inside a GroupBox and a Panel and turns
 * their RightEnabled off when the session holds no function points. The test puts a bare
 * UserSession on the shared FwApplication instance and restores the previous one afterwards.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using celerity.client.mvcframework.Windows;
using Ticket.Model;
using Xunit;

namespace Start.Tests
{
    /// <summary>The rights check of the framework's forms on buttons placed in plain containers.</summary>
    [Collection("start")]
    public class FormRightsTests
    {
        /// <summary>
        /// Exposes the protected DoVerifyControlRight through Verify. It holds two framework
        /// buttons, each inside a standard container rather than directly on the form.
        /// </summary>
        private sealed class RightsForm : celerity.client.mvcframework.Windows.Controls.Form
        {
            public readonly celerity.client.mvcframework.Windows.Controls.Button InGroupBox = new celerity.client.mvcframework.Windows.Controls.Button();
            public readonly celerity.client.mvcframework.Windows.Controls.Button InPanel = new celerity.client.mvcframework.Windows.Controls.Button();

            public RightsForm()
            {
                GroupBox box = new GroupBox();
                Panel panel = new Panel();
                box.Controls.Add(InGroupBox);
                panel.Controls.Add(InPanel);
                Controls.Add(box);
                Controls.Add(panel);
                // Both buttons carry the same right tag, so one empty session has to disable both.
                RightTagProperty.SetRightTag(InGroupBox, "RefundTicket");
                RightTagProperty.SetRightTag(InPanel, "RefundTicket");
            }

            public void Verify()
            {
                DoVerifyControlRight(this);
            }
        }

        [Fact]
        public void A_button_in_a_GroupBox_or_a_Panel_is_disabled_for_a_user_without_its_right()
        {
            UserSession before = FwApplication.AppInstance.SessionContext;
            UserSession session = new UserSession();
            // With an empty function point list the user holds no right, so both tagged buttons
            // are expected to end disabled.
            session.Tb_SysFuncPointList = new List<Tb_SysFuncPoint>();
            FwApplication.AppInstance.SessionContext = session;
            try
            {
                using (RightsForm form = new RightsForm())
                {
                    form.Verify();

                    Assert.False(form.InGroupBox.RightEnabled);
                    Assert.False(form.InPanel.RightEnabled);
                }
            }
            finally
            {
                // The session sits on a shared instance, so it is put back even after a failed
                // assertion; later tests in the collection then see the original session.
                FwApplication.AppInstance.SessionContext = before;
            }
        }
    }
}
