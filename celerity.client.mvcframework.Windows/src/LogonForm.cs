/*
 * Shows a sign-in dialog. It restores remembered user names and protected passwords from
 * application settings, can submit on its own, and signs in through GateWayClient. Logon validates
 * the employee, then fetches the menu, then fetches the function points on a BackgroundWorker.
 * Only when every step succeeds does it create the session context, write the user history and the
 * password dictionary back to settings, and close with DialogResult.OK. A QR path opens frmQRLogin
 * owned by this form, and OnLookupReturn turns a QR result array into a QR-mode Logon call.
 * userList and userkey are in-memory copies of settings; Load, Logon, the clear link and the combo
 * handler read or replace them.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Reflection;
using Microsoft.Win32;
using Ticket.Utils;
using Ticket.Model;
using Global.Common.Model;
using celerity.client.mvcframework.Windows.Controls;
using Ticket.GateWayClient;
using System.Collections.Specialized;
using System.Configuration;
using System.Collections.Generic;
 
 


namespace celerity.client.mvcframework.Windows
{
    /// <summary>
    /// Borderless, top-most sign-in form; a caller reads DialogResult, which becomes OK only after
    /// a complete sign-in or Cancel through btnCancel.
    /// </summary>
    public class LogonForm : celerity.client.mvcframework.Windows.Controls.Form 
    {
        #region  变量

        private System.Windows.Forms.Panel panel2;
        internal System.Windows.Forms.Label lblVersion;
        internal System.Windows.Forms.Button btnCancel;
        internal System.Windows.Forms.Label lblProductName;
        internal System.Windows.Forms.Button btnOK;
        internal System.Windows.Forms.Label lblUserName;
        internal System.Windows.Forms.TextBox txtPassword;
        internal System.Windows.Forms.Label lblPassword;
        /// <summary>
        /// Its checked state decides in Logon whether the credentials and this user's history are
        /// kept or removed.
        /// </summary>
        internal System.Windows.Forms.CheckBox cbRemember;
        private System.Windows.Forms.LinkLabel linkLabelClearPassword;
        /// <summary>
        /// Clicking it starts the QR sign-in path.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBoxQRLogin;
        /// <summary>
        /// Made visible only for one particular user name after Enter is pressed in the user name
        /// box.
        /// </summary>
        internal System.Windows.Forms.Button btnTestWCF;
        /// <summary>
        /// Editable combo: the typed text, or the selection from the bound history, is the user
        /// name used by every sign-in path.
        /// </summary>
        private System.Windows.Forms.ComboBox cbUserName;

        System.Resources.ResourceManager m_ResourceManager = new System.Resources.ResourceManager("celerity.client.mvcframework.Properties.Resource", Assembly.GetExecutingAssembly()); 
        /// <summary>
        /// Error codes raised on the worker thread; bw_RunWorkerCompleted shows and removes the
        /// first one on the UI thread, because the worker body does not call ShowError itself.
        /// </summary>
        private  List<string> errorCodeList = new List<string>();

        /// <summary>
        /// Read from the isStartAutoStartFrom key of selfhelp.config; only the value "1" makes a
        /// successful sign-in set FwApplication.IsSelfHelp regardless of user type.
        /// </summary>
        private String isStartAutoStartFrom = "0";
         
        /// <summary>
        /// 保存用户名历史记录
        /// </summary>
        private StringCollection userList = new StringCollection();
        // 保存用户名和密码的键值对
        Dictionary<String, String> userkey = new Dictionary<string, string>();
        
        /// <summary>
        /// Designer container disposed in Dispose; InitializeComponent never assigns it, so it
        /// stays null here.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 构造方法
        public LogonForm()
        {
            InitializeComponent();
        }
        #endregion

 
        #region 方法

        /// <summary>
        /// Runs before the form is first shown: optional image overrides, then restoring settings,
        /// then possibly a QR or automatic sign-in.
        /// </summary>
        private void LogonForm_Load(object sender, EventArgs e)
        {
            string strFileName0 = Application.StartupPath + "\\img\\logon.png";
            // A missing file keeps the designer's background image; the override applies only when
            // the file exists, and the icon below follows the same rule.
            if (File.Exists(strFileName0))
            {
                this.panel2.BackgroundImage = Image.FromFile(strFileName0);                 
            }
            string strFileName1= Application.StartupPath + "\\img\\logo.ico";
            if (File.Exists(strFileName1))
            {
                this.Icon = new Icon(strFileName1);
            }
            lblVersion.Text = "Version " + AppConfig.Version ;
            lblProductName.Text = AppConfig.ProductName;

            string strUserName = string.Empty;
            string strPassword = string.Empty;
             
            // 加载保存的用户名历史
            try
            {
                // Reading the setting can fail or give null, for example on first run; both cases
                // fall back to an empty collection, so later Count, Remove and Insert calls never
                // see null.
                this.userList = Properties.Settings.Default.userList;
            }
            catch(Exception ex)
            {
                this.userList = new StringCollection();
            }
            if (userList == null)
            {
                this.userList = new StringCollection();
            }
            
            /** 加载用户名和密码的键值对 **/
            try
            {
                // userDict holds JSON mapping each user name to a protected password; unreadable
                // JSON throws and a null result is checked below, and both become an empty
                // dictionary.
                this.userkey = Ticket.Utils.JSON.DeserializeByJsonNet<Dictionary<string, string>>(Properties.Settings.Default.userDict);
            }
            catch (Exception ex)
            {
                this.userkey = new Dictionary<string,string>();
            }
            if (userkey == null)
            {
                this.userkey = new Dictionary<String, String>();
            }
            
            // 将保存的用户名历史绑定到cbUserName
            if (userList.Count > 0)
            {
               
                // Binding happens only when there is history; the list is kept newest first,
                // because Logon inserts the last signed-in user at index 0.
                this.cbUserName.DataSource = userList;
            }
            // 将保存的当前登录的用户名密码绑定到textBox
            if (Properties.Settings.Default.rememberLogin)
            {
             
                // Setting Text after the binding puts the last remembered user in the box
                // regardless of which entry the binding selected.
                this.cbUserName.Text = Properties.Settings.Default.userName;
                // The stored password is protected; UnprotectData turns it back into plain text
                // for the box.
                this.txtPassword.Text = DataProtection.UnprotectData(Properties.Settings.Default.password);
                this.cbRemember.Checked = true;
                // When the last sign-in was flagged for QR, the QR dialog opens from Load; it
                // still needs both boxes filled, which the two lines above provide.
                if(Properties.Settings.Default.isscanqrlogin == true){
                    this.pictureBoxQRLogin_Click(sender,e);
                }
 
                // The self-help config is read only in the remember branch, so automatic sign-in
                // only happens when remembered credentials are already in the boxes.
                string sPath1 = Application.StartupPath + "\\config\\selfhelp.config";
                if (File.Exists(sPath1))
                {
                    ExeConfigurationFileMap map = new ExeConfigurationFileMap();
                    map.ExeConfigFilename = sPath1;
                    System.Configuration.Configuration cfg = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
                    // A missing required key makes .Value throw on a null entry, which skips the
                    // rest of the block including auto logon; the two inner try blocks let
                    // AutoStartFrom and isStartAutoStartFrom be absent without that effect.
                    try
                    {
                        FwApplication.SelfHelpFormBrowserUrl = cfg.AppSettings.Settings["SelfHelpFormBrowserUrl"].Value;
                        FwApplication.SelfHelpFormTitle = cfg.AppSettings.Settings["SelfHelpFormTitle"].Value;
                        // Convert.ToBoolean accepts "true" or "false" in any case; other text
                        // throws FormatException and likewise skips auto logon.
                        FwApplication.SelfHelpIsDebug =Convert.ToBoolean( cfg.AppSettings.Settings["Debug"].Value);

                        try
                        {
                            FwApplication.SelfHelpFormStart = cfg.AppSettings.Settings["AutoStartFrom"].Value;
                        }
                        catch (Exception ex) { }
                        try
                        {
                            this.isStartAutoStartFrom = cfg.AppSettings.Settings["isStartAutoStartFrom"].Value;
                        }
                        catch (Exception ex) { }

                        // join the auto logon 
                        if (cfg.AppSettings.Settings["AutoLogon"].Value.Trim() == "1" ||
                            cfg.AppSettings.Settings["AutoLogon"].Value.Trim().ToUpper() == "TRUE" )
                        {
                            // AutoLogon of "1", or "true" in any case after trimming, submits from
                            // inside Load as if OK had been clicked.
                            this.btnOK_Click(sender, e);
                        
                        }
                    }
                    catch (Exception ex)
                    {
                         
                    }
                }
            }
            this.cbUserName.Focus();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // btnCancel also carries DialogResult.Cancel from the designer, so the caller sees
            // Cancel after Close.
            this.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // When the typed name equals the remembered user and that user is flagged for QR, OK
            // goes to the QR dialog; any other name takes the password path.
            if (Properties.Settings.Default.isscanqrlogin == true &&
                Properties.Settings.Default.userName == cbUserName.Text.Trim())
            {
                this.pictureBoxQRLogin_Click(sender, e);
            }
            else
            {
                // btnOK carries no DialogResult: Mono closes a modal form as soon as one is set,
                // and setting None afterwards does not reopen it. The form stays open until Logon
                // sets OK itself after a successful sign-in.
                this.DialogResult = DialogResult.None;
                // A password sign-in sends no open id and no QR content.
                bool isScanQRLogon = false;
                string openid = "";
                string qrloginUserContent = "";
                Logon(isScanQRLogon, openid, qrloginUserContent);
            }
        }

        private void txtPassword_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the password box submits exactly like OK.
            if (e.KeyCode == Keys.Enter)
            {
                this.btnOK_Click(sender, e);
            }
        }

        private void linkLabelClearPassword_Click(object sender, EventArgs e)
        { 
            // Clears the remembered login on screen and in settings and saves at once; the saved
            // history and password dictionary in settings are emptied as well.
            this.cbRemember.Checked = false;
            this.txtPassword.Text = string.Empty;
            celerity.client.mvcframework.Properties.Settings.Default.userName = string.Empty;
            celerity.client.mvcframework.Properties.Settings.Default.password = string.Empty;
            celerity.client.mvcframework.Properties.Settings.Default.rememberLogin = this.cbRemember.Checked;
            celerity.client.mvcframework.Properties.Settings.Default.isscanqrlogin = false;
            // 清除登录的记忆
            celerity.client.mvcframework.Properties.Settings.Default.userList = new StringCollection();
            // The empty dictionary is written through the same serializer that Load reads userDict
            // with.
            this.userkey = new Dictionary<string, string>();
            celerity.client.mvcframework.Properties.Settings.Default.userDict = Ticket.Utils.JSON.SerializeByJsonNet<Dictionary<string, string>>(this.userkey);

            celerity.client.mvcframework.Properties.Settings.Default.Save();
        }

        private void txtUserName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the user name box moves focus on with a simulated Tab key.
                SendKeys.Send("{tab}");
                // One specific user name also makes the connection-test button visible.
                if (cbUserName.Text=="tester@mail.example")
                {
                    this.btnTestWCF.Visible = true;
                }
            }
        }


        private void pictureBoxQRLogin_Click(object sender, EventArgs e)
        {

            // Both boxes must be filled, the same precondition Logon checks.
            if (this.cbUserName.Text.Trim() == string.Empty ||
                this.txtPassword.Text.Trim() == string.Empty)
            {
                FwApplication.ShowError("FK2006");
                return;
            }

            // TopMost is dropped first so the modal QR dialog is not kept behind this top-most
            // form.
            this.TopMost = false;
            frmQRLogin qrlogin = new frmQRLogin();
            qrlogin.InitLoginInfo(FwApplication.LoginUrl, FwApplication.LoginChecckUrl);
            qrlogin.Owner = this;
            // ShowDialog blocks until the QR dialog closes, with this form as its owner.
            qrlogin.ShowDialog();
        }


        /// <summary>
        /// Signs in through three gateway calls: validate the employee, fetch the menu, fetch the
        /// function points. boSucess tracks whether every step succeeded, and each failure shows
        /// its own error code and leaves the form open. Credentials come from the boxes even for a
        /// QR sign-in; unionid and qrloginUserContent travel inside the UserLogin object.
        /// </summary>
        private void Logon(bool isScanQRLogon, string unionid, string qrloginUserContent)
        {

            bool boSucess = true;
            string userName = this.cbUserName.Text.Trim();

            // Both boxes must be non-blank after trimming; otherwise only FK2006 is shown.
            if (userName != string.Empty && this.txtPassword.Text.Trim() != string.Empty)
            {
                MessageObject mo;
                MessageObject obj;


                FwApplication.SetWaitDialogCaption("正在进行验证，请稍后……");
                this.Cursor = Cursors.WaitCursor;
                this.Cursor = Cursors.Arrow;

                mo = new MessageObject();
                UserLogin user = new UserLogin();
                // Host details of this machine are sent with every validation request.
                user.IP = HostInfoUtil.GetNetCardIpAddress();
                user.HostName = HostInfoUtil.GetHostName();
                user.Mac = HostInfoUtil.GetNetCardMacAddress();
                user.HardCode = HostInfoUtil.GetHardwareLincess();
                user.IsScanQRLogon = isScanQRLogon;
                // The same id fills both openid and unionid; both are empty for a password
                // sign-in.
                user.openid = unionid;
                user.unionid = unionid;
                user.qrLogonContent = qrloginUserContent;

                mo.BizObject = user;
                mo.ActionId = EnumActionId.EmpValidate;
                mo.FunctionId = EnumFunctionId.LogonManage;

                // The credentials are set on GateWayClient before the first call and not cleared,
                // and the menu and function-point requests below carry none of their own.
                GateWayClient.UserName = userName;
                GateWayClient.Password = this.txtPassword.Text.Trim();

                obj = GateWayClient.Services(mo);
                EnumRequestResult enumResult = obj.EnumResult;
                FwApplication.CloseWaitDialog();

                if (enumResult == EnumRequestResult.Success)
                {
                    // On success BizObject is cast to UserSession; the cast throws if the gateway
                    // returns another type.
                    UserSession userSession = (UserSession)obj.BizObject;

                    // Only an edit state of 1 lets the sign-in continue; any other value ends it
                    // with FK2023.
                    if (userSession.UserInfo.F_EditStateId == 1)
                    {
                        // Organ property 1 must convert to an integer to become WebOrganId;
                        // failing that, WebOrganId is -1 and FK0055 is shown, but the sign-in goes
                        // on. Property 4, looked up only when property 1 exists, supplies
                        // WebOrganName.
                        Tb_SysOrganProperty tb = userSession.UserInfo.OrganPropertyList.Find(m => m.F_CodeId == 1);
                        if (tb != null)
                        {
                            try
                            {
                                userSession.UserInfo.WebOrganId = Convert.ToInt32(tb.F_Value);
                            }
                            catch (Exception ex)
                            {
                                userSession.UserInfo.WebOrganId = -1;
                                FwApplication.ShowError("FK0055");
                            }

                            tb = userSession.UserInfo.OrganPropertyList.Find(m => m.F_CodeId == 4);
                            if (tb != null)
                            {
                                userSession.UserInfo.WebOrganName = tb.F_Value;
                            }
                        }
                        if (boSucess == true)
                        {

                            FwApplication.SetWaitDialogCaption("正在获取菜单，请稍后……");
                            mo = new MessageObject();
                            mo.ActionId = EnumActionId.EmpGetMenu;
                            mo.FunctionId = EnumFunctionId.LogonManage;
                            obj = GateWayClient.Services(mo);
                            FwApplication.CloseWaitDialog();
                            // A failed menu fetch shows FK2025 and, through boSucess, skips the
                            // function-point step.
                            if (obj.EnumResult == Global.Common.Model.EnumRequestResult.Success)
                            {
                                userSession.UserMenu = (List<Tb_SysMenu>)obj.BizObject;
                            }
                            else
                            {
                                boSucess = false;
                                FwApplication.ShowError("FK2025");
                            }

                        }

                        if (boSucess == true)
                        {
                            FwApplication.SetWaitDialogCaption("正在获取功能点，请稍后……");
                            
                            // The request runs on a worker thread while the UI thread pumps
                            // Application.DoEvents until IsBusy is false, so the form keeps
                            // painting and Logon does not continue before the result is in.
                            using (BackgroundWorker bw = new BackgroundWorker())
                            {
                                bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);

                                // The lambda captures mo, obj, userSession and boSucess from
                                // Logon, so a failure here sets boSucess to false for the check
                                // after the wait.
                                bw.DoWork += (o, ea) =>
                                {
                                    mo = new MessageObject();
                                    mo.ActionId = EnumActionId.EmpGetFuncPoint;
                                    mo.FunctionId = EnumFunctionId.LogonManage;
                                    obj = GateWayClient.Services(mo);
                                    FwApplication.CloseWaitDialog();
                                    if (obj.EnumResult == Global.Common.Model.EnumRequestResult.Success)
                                    {
                                        userSession.Tb_SysFuncPointList = (List<Tb_SysFuncPoint>)obj.BizObject;
                                    }
                                    else
                                    {
                                        boSucess = false;
                                        // Queued instead of shown because this body runs off the
                                        // UI thread.
                                        this.errorCodeList.Add("FK2026");
                                    }
                                   
                                };


                                bw.RunWorkerAsync();
                                while (bw.IsBusy) Application.DoEvents();
                            }
                        }

                    }
                    else
                    {
                        boSucess = false;
                        FwApplication.ShowError("FK2023");
                    }

                    if (boSucess == true)
                    {
                        // The session is created only after the menu and the function points
                        // load; the wait above runs the worker to its end.
                        FwApplication.AppInstance.CreateSessionContext(userSession);
                        // The signed-in user is handed to GateWayClient for later requests.
                        GateWayClient.SysUser = FwApplication.AppInstance.SessionContext.UserInfo;

                        // Self-help mode comes either from the user type or from
                        // isStartAutoStartFrom being "1"; neither check sets it back to false.
                        if (FwApplication.AppInstance.SessionContext.UserInfo.F_Type == (int)EnumEmpType.SelfHelper)
                        {
                            FwApplication.IsSelfHelp = true;
                        }

                        if (this.isStartAutoStartFrom == "1")
                        {
                            FwApplication.IsSelfHelp = true;
                        }

                        if (cbRemember.Checked == true)
                        {
                            celerity.client.mvcframework.Properties.Settings.Default.userName = userName;
                            // The password is protected before storage, with a fixed extra string
                            // as second argument; Load and cbUserName_SelectedIndexChanged read it
                            // back with UnprotectData.
                            celerity.client.mvcframework.Properties.Settings.Default.password = DataProtection.ProtectData(this.txtPassword.Text, "MeldeVikPassword");
                            celerity.client.mvcframework.Properties.Settings.Default.rememberLogin = this.cbRemember.Checked;

                            /** 保存用户名和密码 **/

                            // 选取本次登录的用户，并且顶置。
                            userList.Remove(userName);
                            // Remove then Insert at 0 keeps each name once, with the latest user
                            // first; Remove does nothing for a new name. Example: history [a, b],
                            // signing in as b gives [b, a], and b's protected password replaces
                            // any older entry in userkey.
                            userList.Insert(0, userName);

                            // 将最近的登录密码，重新存值 
                            userkey[userName] = Properties.Settings.Default.password;


                            /** ----------
                             *  保存二维码登录快捷标示
                             ** ----------**/

                            if (FwApplication.AppInstance.SessionContext.UserInfo.F_UsbKeyState == 1)
                            { 
                                // A USB key state of 1 flags the user for QR, so the next OK with
                                // the same remembered name opens the QR dialog instead of signing
                                // in by password.
                                celerity.client.mvcframework.Properties.Settings.Default.isscanqrlogin = true;
                            }
                            else
                            {
                                celerity.client.mvcframework.Properties.Settings.Default.isscanqrlogin = false;
                            }
                        }
                        else
                        {
                            // Without Remember the saved login is cleared, and only this user
                            // leaves the history and the password dictionary; other users' entries
                            // stay.
                            celerity.client.mvcframework.Properties.Settings.Default.userName = string.Empty;
                            celerity.client.mvcframework.Properties.Settings.Default.password = string.Empty;
                            celerity.client.mvcframework.Properties.Settings.Default.rememberLogin = this.cbRemember.Checked;
                            celerity.client.mvcframework.Properties.Settings.Default.isscanqrlogin = false;

                            /** 清空历史保存的用户名历史  **/
                            userList.Remove(userName);
                            userkey.Remove(userName);
                        }

                        /** 保存用户名和密码历史  **/
                        celerity.client.mvcframework.Properties.Settings.Default.userList = userList;
                        // The history and the dictionary are written back and saved together,
                        // whichever branch ran.
                        celerity.client.mvcframework.Properties.Settings.Default.userDict = Ticket.Utils.JSON.SerializeByJsonNet<Dictionary<string,string>>(this.userkey);

                        celerity.client.mvcframework.Properties.Settings.Default.Save();
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                }
                else
                {
                    boSucess = false;
                    // Any rejected validation returns focus to the user name box before the
                    // message.
                    cbUserName.Focus();
                    switch (enumResult)
                    {
                        case EnumRequestResult.InvalidUser:
                            FwApplication.ShowError("FK0000");
                            break;
                        case EnumRequestResult.InvalidPassowrd:
                            FwApplication.ShowError("FK0008");
                            break;
                        case EnumRequestResult.Failure:

                            // For Failure, obj.Result carries a code: FK0053 and FK0054 are shown
                            // as given, FK0052 is shown and then the QR dialog opens, and any
                            // other or blank text becomes FK0002.
                            String failureMessage = obj.Result.Trim();
                            if (failureMessage.Length > 0)
                            {
                                switch (failureMessage)
                                {
                                    case "FK0054":
                                    case "FK0053":
                                        FwApplication.ShowError(failureMessage);
                                        break;
                                    case "FK0052":
                                        FwApplication.ShowError(failureMessage);
                                        // The sender and args are fresh objects because
                                        // pictureBoxQRLogin_Click does not read them.
                                        this.pictureBoxQRLogin_Click(new object(), new EventArgs());
                                        break;
                                    default:
                                        FwApplication.ShowError("FK0002");
                                        break;
                                }
                            }
                            else
                            {
                                FwApplication.ShowError("FK0002");
                            }

                            break;
                        case EnumRequestResult.InvalidIP:
                            FwApplication.ShowError("FK0030");
                            break;
                        case EnumRequestResult.OtherError:
                            // OtherError, and any result not listed, passes the gateway's Result
                            // text straight to ShowError.
                            FwApplication.ShowError(obj.Result);
                            break;
                        default:
                            FwApplication.ShowError(obj.Result);
                            break;
                    }
                }

            }
            else
            {
                FwApplication.ShowError("FK2006");
            }


        }

        

        /// <summary>
        /// Runs on the UI thread when the worker finishes and shows the first queued code, if any,
        /// removing it; each worker adds at most one code, so the queue is empty again afterwards.
        /// </summary>
        protected void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            FwApplication.CloseWaitDialog();
            if (this.errorCodeList.Count > 0)
            {
                string errorCode = this.errorCodeList[0];
                this.errorCodeList.RemoveAt(0);
                FwApplication.ShowError(errorCode);
            }
        }


        /// <summary>
        /// Expects a four-item array: success flag, QR content, a dictionary holding unionid and
        /// openid, and a DateTime. On success it prefers unionid and falls back to openid when
        /// unionid is blank, then runs Logon in QR mode; a null result or false flag does nothing.
        /// A different array shape or a missing key throws.
        /// </summary>
        public override void OnLookupReturn(Object objResult)
        {
            //处理返回值
            if (objResult != null)
            {
                object[] obj = (object[])objResult;
                bool isSucess = (bool)obj[0];
                string outQRCode = (string)obj[1];
                Dictionary<string, object> resultdt = (Dictionary<string, object>)obj[2];
                DateTime qrCreateDate = (DateTime)obj[3];  
                if (isSucess)
                {
                   

                    string openId = "";
                    openId = resultdt["unionid"].ToString().Trim();
                    if (openId.Length == 0)
                    {
                        openId = resultdt["openid"].ToString().Trim();
                    }

                    bool isScanQRLogon = true;
                    string unionid = openId;

                    string qrloginUserContent = outQRCode;

                    this.Logon(isScanQRLogon, unionid, qrloginUserContent);
                }
                else
                {

                }

            }
        }

         
        #endregion

        /// <summary>
        /// Sends a test call with the typed credentials and shows the returned text; like Logon it
        /// needs both boxes filled.
        /// </summary>
        private void btnTestWCF_Click(object sender, EventArgs e)
        {

            if (this.cbUserName.Text.Trim() != string.Empty
                             && this.txtPassword.Text.Trim() != string.Empty)
            {

                GateWayClient.UserName = this.cbUserName.Text.Trim();
                GateWayClient.Password = this.txtPassword.Text.Trim();
                string result = GateWayClient.HelloWCF("连接服务器测试");

                MessageBox.Show(result);

            }else{

                FwApplication.ShowError("FK2006");
            }

        }

        /// <summary>
        /// Picking a remembered name fills the password from userkey after unprotecting it; a name
        /// without a saved entry leaves the password box unchanged.
        /// </summary>
        private void cbUserName_SelectedIndexChanged(object sender, EventArgs e)
        {
            String selectedUserName = cbUserName.Text.Trim();
            String savedPassword;
            if (selectedUserName.Length > 0 && this.userkey.TryGetValue(selectedUserName, out savedPassword)) { 
                this.txtPassword.Text = DataProtection.UnprotectData(savedPassword);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the form is borderless, top-most and has no control box, and every
        /// control sits on panel2, whose background Load may replace.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LogonForm));
            this.panel2 = new System.Windows.Forms.Panel();
            this.cbUserName = new System.Windows.Forms.ComboBox();
            this.pictureBoxQRLogin = new System.Windows.Forms.PictureBox();
            this.linkLabelClearPassword = new System.Windows.Forms.LinkLabel();
            this.lblVersion = new System.Windows.Forms.Label();
            this.cbRemember = new System.Windows.Forms.CheckBox();
            this.btnTestWCF = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblProductName = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.lblUserName = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxQRLogin)).BeginInit();
            this.SuspendLayout();
            // 
            // RightTagProperty
            // 
            resources.ApplyResources(this.RightTagProperty, "RightTagProperty");
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = celerity.client.mvcframework.Properties.Resources.mngpwlogon;
            this.panel2.Controls.Add(this.cbUserName);
            this.panel2.Controls.Add(this.pictureBoxQRLogin);
            this.panel2.Controls.Add(this.linkLabelClearPassword);
            this.panel2.Controls.Add(this.lblVersion);
            this.panel2.Controls.Add(this.cbRemember);
            this.panel2.Controls.Add(this.btnTestWCF);
            this.panel2.Controls.Add(this.btnCancel);
            this.panel2.Controls.Add(this.lblProductName);
            this.panel2.Controls.Add(this.btnOK);
            this.panel2.Controls.Add(this.lblUserName);
            this.panel2.Controls.Add(this.txtPassword);
            this.panel2.Controls.Add(this.lblPassword);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // cbUserName
            // 
            this.cbUserName.FormattingEnabled = true;
            resources.ApplyResources(this.cbUserName, "cbUserName");
            this.cbUserName.Name = "cbUserName";
            this.cbUserName.SelectedIndexChanged += new System.EventHandler(this.cbUserName_SelectedIndexChanged);
            this.cbUserName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUserName_KeyDown);
            // 
            // pictureBoxQRLogin
            // 
            this.pictureBoxQRLogin.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBoxQRLogin, "pictureBoxQRLogin");
            this.pictureBoxQRLogin.Name = "pictureBoxQRLogin";
            this.pictureBoxQRLogin.TabStop = false;
            this.pictureBoxQRLogin.Click += new System.EventHandler(this.pictureBoxQRLogin_Click);
            // 
            // linkLabelClearPassword
            // 
            resources.ApplyResources(this.linkLabelClearPassword, "linkLabelClearPassword");
            this.linkLabelClearPassword.Name = "linkLabelClearPassword";
            this.linkLabelClearPassword.TabStop = true;
            this.linkLabelClearPassword.Click += new System.EventHandler(this.linkLabelClearPassword_Click);
            // 
            // lblVersion
            // 
            resources.ApplyResources(this.lblVersion, "lblVersion");
            this.lblVersion.BackColor = System.Drawing.SystemColors.Window;
            this.lblVersion.Name = "lblVersion";
            // 
            // cbRemember
            // 
            resources.ApplyResources(this.cbRemember, "cbRemember");
            this.cbRemember.BackColor = System.Drawing.SystemColors.Window;
            this.cbRemember.Name = "cbRemember";
            this.cbRemember.UseVisualStyleBackColor = false;
            // 
            // btnTestWCF
            // 
            resources.ApplyResources(this.btnTestWCF, "btnTestWCF");
            this.btnTestWCF.Name = "btnTestWCF";
            this.btnTestWCF.Click += new System.EventHandler(this.btnTestWCF_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblProductName
            // 
            resources.ApplyResources(this.lblProductName, "lblProductName");
            this.lblProductName.BackColor = System.Drawing.SystemColors.Window;
            this.lblProductName.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblProductName.Name = "lblProductName";
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblUserName
            // 
            resources.ApplyResources(this.lblUserName, "lblUserName");
            this.lblUserName.BackColor = System.Drawing.SystemColors.Window;
            this.lblUserName.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblUserName.Name = "lblUserName";
            // 
            // txtPassword
            // 
            resources.ApplyResources(this.txtPassword, "txtPassword");
            this.txtPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPassword_KeyDown);
            // 
            // lblPassword
            // 
            resources.ApplyResources(this.lblPassword, "lblPassword");
            this.lblPassword.BackColor = System.Drawing.SystemColors.Window;
            this.lblPassword.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblPassword.Name = "lblPassword";
            // 
            // LogonForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "LogonForm";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.LogonForm_Load);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.RightTagProperty, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxQRLogin)).EndInit();
            this.ResumeLayout(false);
        }
 
    }
}
