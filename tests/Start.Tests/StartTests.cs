/*
 * Tests drive the logon, change-password, command-dispatch and UnionPay POS settings forms against
 * the server host that StartFixture provides. Every class is in the "start" collection, so they
 * share that fixture and FwApplication.AppInstance and do not run in parallel. Controls and
 * handlers are reached by name through Ui.Field and Ui.Invoke. Ui.CloseModals runs an action and
 * returns one string for each modal window it closed: a message box's text, or a form's type name,
 * as the assertions compare. A test that changes shared state (the session, a server handler, the
 * admin password, the POS files) sets it back in a finally block or through PosIni.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using celerity.client.common.Pay;
using celerity.client.mvcframework.Windows;
using Global.Common.Model;
using Ticket.GateWayClient;
using Xunit;
using Tests.Shared;

namespace Start.Tests
{
    [Collection("start")]
    public class LogonTests
    {
        private readonly StartFixture fixture;

        public LogonTests(StartFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>
        /// Shared with ModifyPasswordTests, which logs on again and again with different passwords.
        /// </summary>
        internal static LogonForm NewLogon(string user, string password)
        {
            LogonForm logon = new LogonForm();
            Ui.Field<System.Windows.Forms.ComboBox>(logon, "cbUserName").Text = user;
            Ui.Field<System.Windows.Forms.TextBox>(logon, "txtPassword").Text = password;
            Ui.Field<System.Windows.Forms.CheckBox>(logon, "cbRemember").Checked = false;
            return logon;
        }

        [Fact]
        public void The_seeded_administrator_logs_on_and_gets_a_session_with_menus()
        {
            // Clearing the session first means the later asserts can only pass because of this
            // logon.
            FwApplication.AppInstance.SessionContext = null;
            using (LogonForm logon = NewLogon("admin", "admin123"))
            {
                List<string> modals = Ui.CloseModals(() => Ui.Invoke(logon, "btnOK_Click"));

                Assert.Empty(modals);
                Assert.Equal(DialogResult.OK, logon.DialogResult);
            }
            Assert.NotNull(FwApplication.AppInstance.SessionContext);
            Assert.Equal("admin", FwApplication.AppInstance.SessionContext.UserInfo.F_UserName);
            Assert.NotEmpty(FwApplication.AppInstance.SessionContext.UserMenu);
            // On success the gateway client holds the very same user object as the session.
            Assert.Same(FwApplication.AppInstance.SessionContext.UserInfo, GateWayClient.SysUser);
        }

        [Fact]
        public void A_wrong_password_is_refused_with_the_password_message_and_no_session()
        {
            FwApplication.AppInstance.SessionContext = null;
            using (LogonForm logon = NewLogon("admin", "not-the-password"))
            {
                List<string> modals = Ui.CloseModals(() => Ui.Invoke(logon, "btnOK_Click"));

                // The refusal shows exactly one message, FK0008, and leaves no session.
                Assert.Equal(new[] { FwApplication.GetMessage("FK0008") }, modals);
                Assert.NotEqual(DialogResult.OK, logon.DialogResult);
            }
            Assert.Null(FwApplication.AppInstance.SessionContext);
        }

        [Fact]
        public void A_wrong_password_then_the_right_one_by_the_button_ends_the_dialog_OK()
        {
            FwApplication.AppInstance.SessionContext = null;
            using (LogonForm logon = NewLogon("admin", "wrong"))
            {
                System.Windows.Forms.Button ok = Ui.Field<System.Windows.Forms.Button>(logon, "btnOK");
                DialogResult result = DialogResult.None;
                // ShowDialog runs its own message loop; the callback clicks OK with the wrong
                // password, which gives the one FK0008 message.
                List<string> modals = Ui.DriveModals(() => result = logon.ShowDialog(), form =>
                {
                    ok.PerformClick();
                    // The second click comes later, after the dialog's own loop has run on, as the user's does.
                    Timer later = new Timer { Interval = 500 };
                    // A Windows Forms timer ticks on the UI thread inside the dialog's loop. It
                    // stops on its first tick so the right password is entered and clicked only
                    // once.
                    later.Tick += delegate
                    {
                        later.Stop();
                        Ui.Field<System.Windows.Forms.TextBox>(logon, "txtPassword").Text = "admin123";
                        ok.PerformClick();
                    };
                    later.Start();
                });

                Assert.Equal(new[] { FwApplication.GetMessage("FK0008") }, modals);
                // The dialog that once refused a password still closes with OK after the right
                // one.
                Assert.Equal(DialogResult.OK, result);
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void Sign_in_waits_for_the_function_points_and_stops_when_they_fail(bool fail)
        {
            // Reaches the host's private handler table by its field name and replaces the
            // function-point handler with one that answers 500 ms late. When fail is true it
            // answers with a server failure instead of the real reply.
            Dictionary<string, Func<GateWayServer.MessageCall, MessageObject>> handlers = Ui.Field<Dictionary<string, Func<GateWayServer.MessageCall, MessageObject>>>(fixture.Host.Messages, "handlers");
            Func<GateWayServer.MessageCall, MessageObject> funcPoints = handlers["EmpGetFuncPoint"];
            handlers["EmpGetFuncPoint"] = call =>
            {
                System.Threading.Thread.Sleep(500);
                return fail ? GateWayServer.MessageHandlers.Fail(call.Request, EnumRequestResult.ServerFail, "FK9004", "down") : funcPoints(call);
            };
            try
            {
                FwApplication.AppInstance.SessionContext = null;
                using (LogonForm logon = NewLogon("admin", "admin123"))
                {
                    List<string> modals = Ui.CloseModals(() => Ui.Invoke(logon, "btnOK_Click"));

                    // A failure shows exactly one message, FK2026; success shows none.
                    Assert.Equal(fail ? new[] { FwApplication.GetMessage("FK2026") } : new string[0], modals);
                    Assert.Equal(!fail, logon.DialogResult == DialogResult.OK);
                }
                // The session exists only when the function points arrived, and then their list is
                // set, so logon waits for the slow reply.
                Assert.Equal(fail, FwApplication.AppInstance.SessionContext == null);
                Assert.True(fail || FwApplication.AppInstance.SessionContext.Tb_SysFuncPointList != null);
            }
            finally
            {
                // Puts the real handler back so later tests in the shared host get normal replies.
                handlers["EmpGetFuncPoint"] = funcPoints;
            }
        }

        [Fact]
        public void An_empty_password_is_refused_before_the_server_is_asked()
        {
            // A password of blanks counts as empty.
            using (LogonForm logon = NewLogon("admin", "  "))
            {
                List<string> modals = Ui.CloseModals(() => Ui.Invoke(logon, "btnOK_Click"));

                Assert.Equal(new[] { FwApplication.GetMessage("FK2006") }, modals);
            }
        }
    }

    [Collection("start")]
    public class ModifyPasswordTests
    {
        private readonly StartFixture fixture;

        public ModifyPasswordTests(StartFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>
        /// Old, new and confirmation fields are filled so that new and confirmation always match,
        /// so only the old-password check decides.
        /// </summary>
        private static List<string> Submit(string oldPassword, string newPassword)
        {
            using (frmModifyPassword form = new frmModifyPassword())
            {
                Ui.Field<System.Windows.Forms.TextBox>(form, "txtOldPassword").Text = oldPassword;
                Ui.Field<System.Windows.Forms.TextBox>(form, "txtNewPassword").Text = newPassword;
                Ui.Field<System.Windows.Forms.TextBox>(form, "txtConfirmPassword").Text = newPassword;
                return Ui.CloseModals(() => Ui.Invoke(form, "btnOK_Click"));
            }
        }

        private static DialogResult LogOn(string password)
        {
            using (LogonForm logon = LogonTests.NewLogon("admin", password))
            {
                // The session is cleared just before the click, inside the form's lifetime, so
                // each call starts logged out.
                FwApplication.AppInstance.SessionContext = null;
                Ui.CloseModals(() => Ui.Invoke(logon, "btnOK_Click"));
                // The function points come on a background worker: let it end before the password changes.
                for (DateTime end = DateTime.Now.AddSeconds(5); logon.DialogResult == DialogResult.OK
                    && FwApplication.AppInstance.SessionContext.Tb_SysFuncPointList == null && DateTime.Now < end; )
                {
                    Application.DoEvents();
                }
                // If logon failed, the loop ends at once because DialogResult is not OK.
                return logon.DialogResult;
            }
        }

        [Fact]
        public void The_signed_in_user_changes_the_password_only_with_the_right_old_one()
        {
            Assert.Equal(DialogResult.OK, LogOn("admin123"));
            try
            {
                // A wrong old password gives FK0008, and logging on again with the old password
                // shows that nothing changed.
                Assert.Equal(new[] { FwApplication.GetMessage("FK0008") }, Submit("wrong", "n3w-pass"));
                Assert.Equal(DialogResult.OK, LogOn("admin123"));

                Assert.Equal(new[] { FwApplication.GetFrameMessage("SubmitSuccess") }, Submit("admin123", "n3w-pass"));
                // After a successful change, the gateway client keeps the new password.
                Assert.Equal("n3w-pass", GateWayClient.Password);
                Assert.NotEqual(DialogResult.OK, LogOn("admin123"));
                Assert.Equal(DialogResult.OK, LogOn("n3w-pass"));
            }
            finally
            {
                // Sets the admin row in the host's store straight back to its seeded password so
                // other tests can still log on.
                foreach (System.Data.DataRow row in fixture.Host.Store.Table("Tb_SysUser").Rows)
                {
                    if ((string)row["F_UserName"] == "admin")
                    {
                        row["F_Password"] = "admin123";
                    }
                }
            }
        }
    }

    [Collection("start")]
    public class SendCommandTests
    {
        [Fact]
        public void An_action_of_AppConfig_xml_opens_its_form_as_a_dialog()
        {
            // The settings form needs its POS files to exist while it is open.
            using (new PosIni())
            {
                List<string> modals = Ui.CloseModals(() => FwApplication.SendCommand("common.unionpayposset", null, EnumActionMode.Execute));

                // The command opens the settings form as a modal dialog; the form's type name is
                // what was closed.
                Assert.Equal(new[] { typeof(frmUnionPaySet).Name }, modals);
            }
        }

        [Fact]
        public void An_action_with_no_form_answers_NotFoundAction()
        {
            object result = null;
            // An action with no form returns null and shows NotFoundAction with the action name
            // filled in.
            List<string> modals = Ui.CloseModals(() => result = FwApplication.SendCommand("common.homepage", null, EnumActionMode.View));

            Assert.Null(result);
            Assert.Equal(new[] { string.Format(FwApplication.GetFrameMessage("NotFoundAction"), "common.homepage") }, modals);
        }

        [Fact]
        public void A_system_code_gives_the_assembly_AppConfig_xml_names()
        {
            Assert.Equal("celerity.client.common", FwApplication.GetAssembly("celerity.client.common").GetName().Name);
            // An unknown system code gives null, not an exception.
            Assert.Null(FwApplication.GetAssembly("no.such.system"));
        }
    }

    [Collection("start")]
    public class UnionPaySettingsTests
    {
        [Fact]
        public void The_UnionPay_POS_settings_are_saved_and_read_back()
        {
            using (PosIni ini = new PosIni())
            {
                using (frmUnionPaySet form = new frmUnionPaySet())
                {
                    // Showing the form raises its Load event before the fields are set. The second
                    // form shows that what load displays comes from the saved file.
                    form.Show();
                    Ui.Field<System.Windows.Forms.ComboBox>(form, "comboxConnect").SelectedValue = "1";
                    Ui.Field<System.Windows.Forms.TextBox>(form, "textBoxIP").Text = "10.1.2.3";
                    Ui.Field<System.Windows.Forms.TextBox>(form, "textBoxTIMEOUT").Text = "45";
                    List<string> modals = Ui.CloseModals(() => Ui.Invoke(form, "btnOk_Click"));
                    Assert.Equal(new[] { FwApplication.GetFrameMessage("SubmitSuccess") }, modals);
                }

                using (frmUnionPaySet form = new frmUnionPaySet())
                {
                    form.Show();
                    Assert.Equal("1", Ui.Field<System.Windows.Forms.ComboBox>(form, "comboxConnect").SelectedValue);
                    Assert.Equal("10.1.2.3", Ui.Field<System.Windows.Forms.TextBox>(form, "textBoxIP").Text);
                    Assert.Equal("45", Ui.Field<System.Windows.Forms.TextBox>(form, "textBoxTIMEOUT").Text);
                    form.Close();
                }
                // Saving writes the same text to the x64 file and the x86 file.
                Assert.Equal(File.ReadAllText(ini.X64), File.ReadAllText(ini.X86));
            }
        }

        [Fact]
        public void The_form_opens_on_a_file_without_a_connection_type()
        {
            using (PosIni ini = new PosIni())
            {
                File.WriteAllText(ini.X64, "[TERMINF]\r\nIP=10.1.2.3\r\n");
                using (frmUnionPaySet form = new frmUnionPaySet())
                {
                    form.Show();
                    Assert.Equal("10.1.2.3", Ui.Field<System.Windows.Forms.TextBox>(form, "textBoxIP").Text);
                    form.Close();
                }
            }
        }
    }

    /// <summary>
    /// The UnionPay POS form keeps its file beside the program (Application.StartupPath, the
    /// test host's folder here): laid there with CONNTYPE=2 for a test, and what was there before
    /// is put back after.
    /// </summary>
    internal sealed class PosIni : IDisposable
    {
        /// <summary>
        /// Both paths sit under the program's folder, so tests write beside the test host.
        /// </summary>
        public readonly string X64 = Application.StartupPath + @"\UnionPay\x64\Pos.Ini";
        public readonly string X86 = Application.StartupPath + @"\UnionPay\x86\Pos.Ini";
        /// <summary>
        /// Folders that did not exist and were created for the files, so Dispose can remove them.
        /// </summary>
        private readonly List<string> made = new List<string>();
        /// <summary>
        /// Each file's earlier text, or null where there was no file.
        /// </summary>
        private readonly Dictionary<string, string> before = new Dictionary<string, string>();

        public PosIni()
        {
            foreach (string path in new[] { X64, X86 })
            {
                string dir = Path.GetDirectoryName(path);
                // Walks up from the file's folder until it reaches a folder that exists, recording
                // each missing one.
                for (string d = dir; !Directory.Exists(d); d = Path.GetDirectoryName(d))
                {
                    made.Insert(0, d);
                }
                Directory.CreateDirectory(dir);
                before[path] = File.Exists(path) ? File.ReadAllText(path) : null;
                // A known starting file: connection type 2, a local IP and a timeout of 60, which
                // the tests then change or read back.
                File.WriteAllText(path, "[TERMINF]\r\nCONNTYPE=2\r\nIP=127.0.0.1\r\nTIMEOUT=60\r\n");
            }
        }

        public void Dispose()
        {
            // Each file gets its earlier text back, or is deleted if it did not exist before.
            foreach (KeyValuePair<string, string> file in before)
            {
                if (file.Value == null)
                {
                    File.Delete(file.Key);
                }
                else
                {
                    File.WriteAllText(file.Key, file.Value);
                }
            }
            made.Reverse();
            // Removes the folders the constructor recorded.
            foreach (string d in made)
            {
                Directory.Delete(d);
            }
        }
    }
}
