using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using CYVOTOR.IDCardReader.Utils;
using Global.Common.Model;
using Order.Utils;
using PrintedRfidQRCheck;
using Ticket.GateWayClient;
using Ticket.Model;
using Ticket.Utils;
using Ticket.ExceptionUtil;

namespace celerity.client.mvcframework.Windows
{
    /// <summary>
    /// The application object of the client: the session of the signed-in user, the lists read
    /// from AppConfig.xml (SystemCodeMap: system code to assembly, ActionMap: action to form), the
    /// message files, the base data loaded after logon, the local device settings, the wait
    /// dialog and the message boxes every form uses, and SendCommand, which opens the form an
    /// action names.
    /// </summary>
    public class FwApplication
    {
        #region 应用实例与会话

        private static FwApplication m_AppInstance = new FwApplication();
        private UserSession m_SessionContext = null;
        private System.Windows.Forms.Form m_FrmZoomView = null;

        public static FwApplication AppInstance
        {
            get { return m_AppInstance; }
        }

        /// <summary>
        /// The signed-in user's session; null before logon and after log-off.
        /// </summary>
        public UserSession SessionContext
        {
            get { return m_SessionContext; }
            set { m_SessionContext = value; }
        }

        /// <summary>
        /// The enlarged view window a form may open; hidden when the main frame is minimized.
        /// </summary>
        public System.Windows.Forms.Form FrmZoomView
        {
            get { return m_FrmZoomView; }
            set { m_FrmZoomView = value; }
        }

        /// <summary>
        /// Makes the session current: its saved tool bar profile is read and the user's roles
        /// default to none.
        /// </summary>
        public void CreateSessionContext(UserSession userSession)
        {
            if (userSession.ProfileToolBarList == null)
            {
                userSession.ProfileToolBarList = new List<Global.Common.Model.ToolBar>();
            }
            userSession.LoadProfile(Path.Combine(Application.StartupPath, AppConfig.Profile));
            if (userSession.Roles == null)
            {
                userSession.Roles = new string[0];
            }
            this.m_SessionContext = userSession;
        }

        /// <summary>
        /// Reports this PC's set-up (after a printer set-up, say) to the administrators' log.
        /// </summary>
        public void SendPcInfoEmail(string message)
        {
            string user = m_SessionContext != null && m_SessionContext.UserInfo != null ? m_SessionContext.UserInfo.F_UserName : "";
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(message);
            sb.AppendLine("HostName：" + HostInfoUtil.GetHostName());
            sb.AppendLine("IP：" + HostInfoUtil.GetNetCardIpAddress());
            sb.AppendLine("MAC：" + HostInfoUtil.GetNetCardMacAddress());
            if (ClientPrinerts != null)
            {
                sb.AppendLine("PrinterA：" + ClientPrinerts.PrinterA + "  PrinterB：" + ClientPrinerts.PrinterB + "  PrinterC：" + ClientPrinerts.PrinterC);
            }
            WriteNotice("PC信息", user, sb.ToString());
        }

        /// <summary>
        /// Reports an error the user saw (with where it happened) to the administrators' log.
        /// </summary>
        public static void EmailCustError(string message, string address)
        {
            string user = AppInstance.SessionContext != null && AppInstance.SessionContext.UserInfo != null ? AppInstance.SessionContext.UserInfo.F_UserName : "";
            WriteNotice("客户端异常", user, message + Environment.NewLine + "地址：" + address);
        }

        private static void WriteNotice(string title, string user, string content)
        {
            try
            {
                NoticeUtility.NoticeAdministrators.Enqueue(new NoticeUtility.NoticeObject { Title = title + " " + AppConfig.ProductName + " " + user, Content = content });
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }
        }

        #endregion

        #region 配置：AppConfig.xml、消息文件

        private static List<SystemCodeMap> m_SystemCodeMapList = new List<SystemCodeMap>();
        private static List<ActionMap> m_ActionMapList = new List<ActionMap>();
        private static Dictionary<string, string> m_Messages = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private static Dictionary<string, string> m_FrameMessages = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private static Dictionary<string, object> m_UIConfigDictionary = new Dictionary<string, object>();
        private static Dictionary<string, Assembly> m_Assemblies = new Dictionary<string, Assembly>(StringComparer.OrdinalIgnoreCase);

        public static List<SystemCodeMap> SystemCodeMapList
        {
            get { return m_SystemCodeMapList; }
        }

        public static List<ActionMap> ActionMapAppConfigList
        {
            get { return m_ActionMapList; }
        }

        /// <summary>
        /// Per form name, the texts and states its controls get in InitForm; empty unless set.
        /// </summary>
        public static Dictionary<string, object> UIConfigDictionary
        {
            get { return m_UIConfigDictionary; }
            set { m_UIConfigDictionary = value ?? new Dictionary<string, object>(); }
        }

        /// <summary>
        /// Reads AppConfig.xml, MessageInfo.xml and Framework_MessageInfo.xml (names from the
        /// appSettings) from the given folder.
        /// </summary>
        public static void LoadConfig(string folder)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(Path.Combine(folder, AppConfig.ActionFile));
            m_SystemCodeMapList = new List<SystemCodeMap>();
            foreach (XmlElement e in doc.SelectNodes("/AppConfig/SystemCodeMap/Item"))
            {
                m_SystemCodeMapList.Add(new SystemCodeMap(e.GetAttribute("SystemCode"), e.GetAttribute("AssemblyPath")));
            }
            m_ActionMapList = new List<ActionMap>();
            foreach (XmlElement e in doc.SelectNodes("/AppConfig/ActionMap/Item"))
            {
                m_ActionMapList.Add(new ActionMap(e.GetAttribute("Action"), e.GetAttribute("Target"), e.GetAttribute("SystemCode")));
            }
            m_Messages = LoadMessages(Path.Combine(folder, AppConfig.MessageFile));
            m_FrameMessages = LoadMessages(Path.Combine(folder, AppConfig.FrameworkFile));
            m_Assemblies.Clear();
        }

        private static Dictionary<string, string> LoadMessages(string path)
        {
            Dictionary<string, string> messages = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            XmlDocument doc = new XmlDocument();
            doc.Load(path);
            foreach (XmlElement e in doc.SelectNodes("/Messages/Message"))
            {
                messages[e.GetAttribute("Code")] = e.InnerText;
            }
            return messages;
        }

        /// <summary>
        /// The text of a frame message key; the key itself when the file has none.
        /// </summary>
        public static string GetFrameMessage(string key)
        {
            string text;
            if (key != null && m_FrameMessages.TryGetValue(key, out text))
            {
                return text;
            }
            return key;
        }

        /// <summary>
        /// The text of a message code of MessageInfo.xml; the code itself when the file has none.
        /// </summary>
        public static string GetMessage(string code)
        {
            string text;
            if (code != null && m_Messages.TryGetValue(code, out text))
            {
                return text;
            }
            return code;
        }

        /// <summary>
        /// The assembly a system code of the SystemCodeMap list names (loaded from the program's
        /// folder once); null for an unknown code or a missing file.
        /// </summary>
        public static Assembly GetAssembly(string systemCode)
        {
            Assembly asm;
            if (systemCode == null)
            {
                return null;
            }
            if (m_Assemblies.TryGetValue(systemCode, out asm))
            {
                return asm;
            }
            SystemCodeMap map = m_SystemCodeMapList.Find(m => string.Equals(m.SystemCode, systemCode, StringComparison.OrdinalIgnoreCase));
            if (map == null)
            {
                return null;
            }
            string path = Path.Combine(Application.StartupPath, map.AssemblyPath);
            if (!File.Exists(path))
            {
                path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, map.AssemblyPath);
            }
            if (!File.Exists(path))
            {
                return null;
            }
            asm = Assembly.LoadFrom(path);
            m_Assemblies[systemCode] = asm;
            return asm;
        }

        private static Type GetActionType(ActionMap map)
        {
            Assembly asm = GetAssembly(map.SystemCode);
            return asm == null ? null : asm.GetType(map.Target);
        }

        /// <summary>
        /// A new instance of the class an action names (a control for the main frame, say); null
        /// when the action or its class is unknown.
        /// </summary>
        public static object GetClassObject(string strAction)
        {
            ActionMap map = m_ActionMapList.Find(am => am.Action == strAction);
            if (map == null)
            {
                return null;
            }
            Type t = GetActionType(map);
            return t == null ? null : Activator.CreateInstance(t);
        }

        #endregion

        #region SendCommand

        public static object SendCommand(string strAction, object objParam, EnumActionMode mode)
        {
            return SendCommand(strAction, new object[] { objParam }, mode, null, false);
        }

        public static object SendCommand(string strAction, object[] objParam, EnumActionMode mode)
        {
            return SendCommand(strAction, objParam, mode, null, false);
        }

        public static object SendCommand(string strAction, object[] objParam, EnumActionMode mode, Controls.Form sender)
        {
            return SendCommand(strAction, objParam, mode, sender, false);
        }

        /// <summary>
        /// Runs an action: the ActionMap list gives the form class, which is created and given
        /// the action and its parameters through Execute. Execute, OpenModalForm and
        /// NewWindowDialog show it as a dialog owned by the sender; the other modes show it in
        /// the main frame, reusing an open form of the same action unless isNewForm. An action
        /// with no form answers the framework message NotFoundAction. Returns the form's answer.
        /// </summary>
        public static object SendCommand(string strAction, object[] objParam, EnumActionMode mode, Controls.Form sender, bool isNewForm)
        {
            ActionMap map = m_ActionMapList.Find(am => am.Action == strAction);
            Type formType = map == null ? null : GetActionType(map);
            if (formType == null || !typeof(Controls.Form).IsAssignableFrom(formType))
            {
                ShowFrameError("NotFoundAction", new object[] { strAction });
                return null;
            }
            switch (mode)
            {
                case EnumActionMode.Execute:
                case EnumActionMode.OpenModalForm:
                case EnumActionMode.NewWindowDialog:
                    {
                        Controls.Form form = (Controls.Form)Activator.CreateInstance(formType);
                        form.FormAction = strAction;
                        form.WindowState = FormWindowState.Normal;
                        form.InitForm();
                        object result = form.Execute(strAction, objParam);
                        if (!form.IsDisposed)
                        {
                            form.StartPosition = FormStartPosition.CenterParent;
                            System.Windows.Forms.Form owner = (System.Windows.Forms.Form)sender ?? MainFrame.MainFrameInstance;
                            if (owner != null && !owner.IsDisposed && owner.Visible)
                            {
                                form.ShowDialog(owner);
                            }
                            else
                            {
                                form.ShowDialog();
                            }
                            // A dialog is only hidden when it closes; left to the finalizer, Mono's
                            // Form.Dispose detaches it from its owner (long disposed after a log-off) and the process dies.
                            form.Dispose();
                        }
                        return result;
                    }
                default:
                    {
                        if (MainFrame.MainFrameInstance == null || MainFrame.MainFrameInstance.IsDisposed)
                        {
                            ShowFrameError("NotFoundAction", new object[] { strAction });
                            return null;
                        }
                        Controls.Form form = MainFrame.MainFrameInstance.OpenMDIForm(map.SystemCode, map.Target, null, strAction, true, isNewForm);
                        return form == null ? null : form.Execute(strAction, objParam);
                    }
            }
        }

        #endregion

        #region 消息框

        private static string Caption
        {
            get { return AppConfig.ProductName; }
        }

        /// <summary>
        /// Shows the message of a MessageInfo.xml code as an error.
        /// </summary>
        public static void ShowError(string code)
        {
            MessageBox.Show(GetMessage(code), Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Shows the message of a MessageInfo.xml code with the given buttons and returns the
        /// user's answer.
        /// </summary>
        public static DialogResult ShowMessage(string code, MessageBoxButtons buttons)
        {
            MessageBoxIcon icon = buttons == MessageBoxButtons.OK ? MessageBoxIcon.Information : MessageBoxIcon.Question;
            return MessageBox.Show(GetMessage(code), Caption, buttons, icon);
        }

        public static void ShowCustError(string message)
        {
            MessageBox.Show(message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void ShowCustMessage(string message)
        {
            MessageBox.Show(message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Shows a frame message by key, or the given text when it is no key.
        /// </summary>
        public static void ShowFrameMessage(string key)
        {
            MessageBox.Show(GetFrameMessage(key), Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Shows a frame message by key as an error, its {0}.. filled with the arguments.
        /// </summary>
        public static void ShowFrameError(string key, object[] args)
        {
            string text = GetFrameMessage(key);
            if (args != null && args.Length > 0)
            {
                text = string.Format(text, args);
            }
            MessageBox.Show(text, Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Shows a failed request: the server's message code when it sent one, else the frame
        /// message for the result (e.g. InvalidUser).
        /// </summary>
        public static void ShowFrameError(string result, EnumRequestResult requestResult)
        {
            string text;
            if (!string.IsNullOrEmpty(result) && m_Messages.ContainsKey(result))
            {
                text = GetMessage(result);
            }
            else if (!string.IsNullOrEmpty(result))
            {
                text = result;
            }
            else
            {
                text = GetFrameMessage(requestResult.ToString());
            }
            MessageBox.Show(text, Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        #endregion

        #region 状态栏与等待窗口

        /// <summary>
        /// Sets the text of a status bar panel of the main frame (0 = the first).
        /// </summary>
        public static void SetStatusBar(int index, string text)
        {
            MainFrame frame = MainFrame.MainFrameInstance;
            if (frame == null || frame.IsDisposed)
            {
                return;
            }
            if (frame.InvokeRequired)
            {
                frame.BeginInvoke(new Action<int, string>(SetStatusBar), index, text);
                return;
            }
            frame.GetStatusBarPanel(index).Caption = text;
        }

        private static WaitDialog m_WaitDialog = null;

        private static string GetWaitText(WaitMode mode)
        {
            string text = GetFrameMessage("Wait" + mode.ToString());
            return text == "Wait" + mode.ToString() ? "正在处理，请稍后……" : text;
        }

        public static void SetWaitDialogCaption(WaitMode mode)
        {
            SetWaitDialogCaption(GetWaitText(mode));
        }

        public static void SetWaitDialog(WaitMode mode, string caption)
        {
            SetWaitDialogCaption(string.IsNullOrEmpty(caption) ? GetWaitText(mode) : caption);
        }

        /// <summary>
        /// Shows the wait window (once) with the given text, or changes its text.
        /// </summary>
        public static void SetWaitDialogCaption(string caption)
        {
            if (m_WaitDialog != null && !m_WaitDialog.IsDisposed && m_WaitDialog.InvokeRequired)
            {
                m_WaitDialog.BeginInvoke(new Action<string>(SetWaitDialogCaption), caption);
                return;
            }
            if (m_WaitDialog == null || m_WaitDialog.IsDisposed)
            {
                m_WaitDialog = new WaitDialog();
            }
            m_WaitDialog.Caption = caption;
            if (!m_WaitDialog.Visible)
            {
                m_WaitDialog.Show();
            }
            m_WaitDialog.Refresh();
        }

        /// <summary>
        /// Hides the wait window; may be called from any thread.
        /// </summary>
        public static void CloseWaitDialog()
        {
            WaitDialog dlg = m_WaitDialog;
            if (dlg == null || dlg.IsDisposed)
            {
                return;
            }
            if (dlg.InvokeRequired)
            {
                dlg.BeginInvoke(new Action(CloseWaitDialog));
                return;
            }
            dlg.Hide();
        }

        private class WaitDialog : System.Windows.Forms.Form
        {
            private readonly System.Windows.Forms.Label m_Label = new System.Windows.Forms.Label();

            public WaitDialog()
            {
                this.FormBorderStyle = FormBorderStyle.FixedSingle;
                this.ControlBox = false;
                this.ShowInTaskbar = false;
                this.TopMost = true;
                this.StartPosition = FormStartPosition.CenterScreen;
                this.ClientSize = new System.Drawing.Size(320, 60);
                this.Text = AppConfig.ProductName;
                m_Label.Dock = DockStyle.Fill;
                m_Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                this.Controls.Add(m_Label);
                this.CreateHandle();
            }

            public string Caption
            {
                set { m_Label.Text = value; }
            }
        }

        #endregion

        #region 基础数据（登录后从服务器读取）

        public static List<Tb_SysBaseCode> Tb_SysBaseCodeList { get; set; }
        public static List<Tb_SysOrgan> Tb_SysOrganList { get; set; }
        public static List<Tb_SysUser> Tb_SysUserList { get; set; }
        public static List<Venue.Model.Tb_Venue> Tb_VenueList { get; set; }

        /// <summary>
        /// Reads the base codes, branches, users and venues from the server; a list the server
        /// refuses stays null. The log-on organ's default express face becomes the express-order
        /// print template (none: OrderExpressDocument stays null).
        /// </summary>
        public static void LoadBaseData()
        {
            Tb_SysBaseCodeList = SelectAll<Tb_SysBaseCode>(EnumActionId.Tb_SysBaseCode);
            Tb_SysOrganList = SelectAll<Tb_SysOrgan>(EnumActionId.Tb_SysOrgan);
            Tb_SysUserList = SelectAll<Tb_SysUser>(EnumActionId.Tb_SysUser);
            Tb_VenueList = SelectAll<Venue.Model.Tb_Venue>(EnumActionId.Tb_Venue);

            RequestParameter byOrgan = new RequestParameter();
            byOrgan.Add(new Ticket.Model.Parameter.Tb_SysOrganExpessFaceParameter().F_OrganId_2, AppInstance.SessionContext.UserInfo.F_OrganId);
            List<Tb_SysOrganExpessFace> faces = AlvaTor.Client.Engine.Tb_SysOrganExpessFace_Engine.SelectAll(byOrgan, 0);
            Tb_SysOrganExpessFace face = faces == null ? null : faces.Find(m => m.F_IsDefault && m.F_DrawObjects.Length > 0);
            OrderExpressDocument = face == null ? null : (MapDraw.Core.Document)new BinaryFormatter { Binder = new MapDraw.IO.DocumentBinder() }.Deserialize(new MemoryStream(face.F_DrawObjects));
        }

        private static List<T> SelectAll<T>(EnumActionId actionId)
        {
            MessageObject mo = new MessageObject();
            mo.ActionId = actionId;
            mo.FunctionId = EnumFunctionId.SelectAll;
            mo.BizObject = new RequestParameter();
            MessageObject ret = GateWayClient.Services(mo);
            if (ret.EnumResult == EnumRequestResult.Success)
            {
                return (List<T>)ret.BizObject;
            }
            return null;
        }

        #endregion

        #region 本机设置（打印机设置窗体保存的文件）

        public static UserPrinters ClientPrinerts { get; set; }
        public static List<PrinterModel> ClientTicketPrinterList { get; set; }
        public static Tb_SysBaseCode PayActionBaseCode { get; set; }
        public static Tb_SysBaseCode CardReaderTypeIdBaseCode { get; set; }
        public static CheckRfidQrConfig ClientCheckRfidQrConfig { get; set; }
        public static bool IsCashBox { get; set; }

        /// <summary>
        /// The cash-box print template, relative to the program's folder.
        /// </summary>
        public static string PrintTempletFile
        {
            get { return AppConfig.PrinterOrderTempletSetFile; }
        }

        /// <summary>
        /// The 6-byte card key, from the RFID key of the check settings (hex text).
        /// </summary>
        public static byte[] RfidKey
        {
            get
            {
                if (ClientCheckRfidQrConfig == null || string.IsNullOrEmpty(ClientCheckRfidQrConfig.RfidKeyString))
                {
                    return null;
                }
                string hex = ClientCheckRfidQrConfig.RfidKeyString.Trim();
                byte[] key = new byte[hex.Length / 2];
                for (int i = 0; i < key.Length; i++)
                {
                    key[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
                }
                return key;
            }
        }

        /// <summary>
        /// The express-order print template (a MapDraw document); set by whoever loads one.
        /// </summary>
        public static MapDraw.Core.Document OrderExpressDocument { get; set; }

        /// <summary>
        /// Reads what the printer set-up saved: printers, ticket printer list, pay action and card
        /// reader codes (binary files) and the check settings (JSON). A missing or unreadable file
        /// leaves its setting at the default (the first pay action base code).
        /// </summary>
        public static void LoadClientSettings(string folder)
        {
            // Paths are made as the printer set-up makes them when it saves.
            ClientPrinerts = ReadBinary<UserPrinters>(folder + "\\" + AppConfig.PrinterSetFile) ?? new UserPrinters();
            ClientTicketPrinterList = ReadBinary<List<PrinterModel>>(folder + "\\" + AppConfig.TicketPrinterListFile) ?? ClientPrinerts.PrinterList ?? new List<PrinterModel>();
            PayActionBaseCode = ReadBinary<Tb_SysBaseCode>(folder + "\\" + AppConfig.PayActionCodeSetFile);
            if (PayActionBaseCode == null && Tb_SysBaseCodeList != null)
            {
                PayActionBaseCode = Tb_SysBaseCodeList.Find(m => m.F_PId == 111);
            }
            CardReaderTypeIdBaseCode = ReadBinary<Tb_SysBaseCode>(folder + "\\" + AppConfig.CardReaderTypeIdSetFile);
            ClientCheckRfidQrConfig = null;
            string path = folder + "\\" + AppConfig.CheckRfidQRConfigFile;
            if (File.Exists(path))
            {
                try
                {
                    ClientCheckRfidQrConfig = JSON.DeserializeByJsonNet<CheckRfidQrConfig>(File.ReadAllText(path, Encoding.UTF8));
                }
                catch (Exception ex)
                {
                    Debug.WriteLine(ex.Message);
                }
            }
            IsCashBox = ClientPrinerts.PrinterESatate;
            HandOnClientSettings(folder);
        }

        /// <summary>
        /// Hands the printers, the card reader and the check settings on to the ticket printing
        /// (Order.Utils' OrderPrintEngine), with the check-mark faces of the mark files in folder.
        /// </summary>
        public static void HandOnClientSettings(string folder)
        {
            OrderPrintEngine.ClientPrinerts = ClientPrinerts;
            // Code 0 is 无 (no reader).
            if (CardReaderTypeIdBaseCode != null && CardReaderTypeIdBaseCode.F_CodeId > 0)
            {
                OrderPrintEngine.cardEngine = new IDCarderEngine(Convert.ToInt32(CardReaderTypeIdBaseCode.F_CodeId), CardReaderTypeIdBaseCode.F_CodeMark, ClientCheckRfidQrConfig == null ? null : ClientCheckRfidQrConfig.RfidKeyString);
                OrderPrintEngine.cardEngine.IsNeedDialogValidPrinter = CardReaderTypeIdBaseCode.F_IsLeaf;
            }
            if (ClientCheckRfidQrConfig == null)
            {
                return;
            }
            ClientCheckRfidQrConfig.CheckSucessMarkPrintTemplete = CheckMarkFace(folder + "\\" + AppConfig.CheckRfidQRSuccessMarkTempleteFile);
            ClientCheckRfidQrConfig.CheckFailMarkPrintTemplete = CheckMarkFace(folder + "\\" + AppConfig.CheckRfidQRFailMarkTempleteFile);
            ClientCheckRfidQrConfig.CheckVoidMarkPrintTemplete = CheckMarkFace(folder + "\\" + AppConfig.CheckRfidQRVoidMarkTempleteFile);
            OrderPrintEngine.ClientCheckRfidQrConfig = ClientCheckRfidQrConfig;
        }

        /// <summary>A 200 x 80 face: the file's text as the mark, and under it the item id (TICKETNO).</summary>
        private static PrjPlay.Model.Tb_PrjPlayFace CheckMarkFace(string path)
        {
            if (!File.Exists(path))
            {
                return null;
            }
            MapDraw.Core.Document document = new MapDraw.Core.Document();
            MapDraw.Objects.DrawRectangleText mark = new MapDraw.Objects.DrawRectangleText(0, 0, 200, 40);
            mark.LabelText = File.ReadAllText(path, Encoding.UTF8).Trim();
            document.Items.Add(mark);
            MapDraw.Objects.DrawRectangleDBText itemId = new MapDraw.Objects.DrawRectangleDBText(0, 40, 200, 40);
            itemId.DataPropertyName = "TICKETNO";
            document.Items.Add(itemId);
            PrjPlay.Model.Tb_PrjPlayFace face = new PrjPlay.Model.Tb_PrjPlayFace();
            face.F_TicketWidth = 200;
            face.F_TicketHeight = 80;
            using (MemoryStream ms = new MemoryStream())
            {
                new BinaryFormatter().Serialize(ms, document);
                face.F_DrawObjects = ms.ToArray();
            }
            return face;
        }

        private static T ReadBinary<T>(string path) where T : class
        {
            if (!File.Exists(path))
            {
                return null;
            }
            try
            {
                using (FileStream fs = File.OpenRead(path))
                {
                    return new BinaryFormatter().Deserialize(fs) as T;
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
                return null;
            }
        }

        #endregion

        #region 终端、自助与扫码登录

        /// <summary>
        /// Whether this PC is registered as a terminal (set once frmRegClientPC succeeds).
        /// </summary>
        public static bool IsRegTerminal { get; set; }

        public static bool IsSelfHelp { get; set; }
        public static bool SelfHelpIsDebug { get; set; }
        public static string SelfHelpFormBrowserUrl { get; set; }
        public static string SelfHelpFormTitle { get; set; }
        public static string SelfHelpFormStart { get; set; }

        /// <summary>
        /// The QR logon page and the page that tells whether it was scanned (appSettings).
        /// </summary>
        public static string LoginUrl
        {
            get { return System.Configuration.ConfigurationManager.AppSettings["LoginUrl"] ?? ""; }
        }

        public static string LoginChecckUrl
        {
            get { return System.Configuration.ConfigurationManager.AppSettings["LoginCheckUrl"] ?? ""; }
        }

        #endregion
    }
}
