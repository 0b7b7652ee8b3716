/*
 * Builds a printer and device setup dialog and fills it with the settings the client already
 * holds. The constructor queries WMI for the machine's printers. Execute first fills every combo
 * box with its choices: base-code lists, "USB" plus the serial port names, the rotation angles and
 * the installed printer names. Only then does it restore saved values from FwApplication, in a
 * fixed order: the legacy single-printer fields, then the per-printer list keyed by PrinterCodeId,
 * then the check and initialisation RFID configuration. Because of that order, a list entry
 * overrides a legacy value for the same control, and a selection can only match an item that is
 * already loaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using celerity.client.mvcframework.Windows;
using System.IO.Ports;
using System.Drawing.Printing;
using Global.Common.Model;
using Ticket.Utils;
using System.Management;
using Ticket.Model;
using PrintedRfidQRCheck;

namespace celerity.client.common.print
{
    public partial class frmPrinterSetSimple : celerity.client.mvcframework.Windows.Controls.Form
    {
        private celerity.client.mvcframework.Windows.Controls.PanelControl panelControl2;
        private celerity.client.mvcframework.Windows.Controls.Button btnCancel;
        private celerity.client.mvcframework.Windows.Controls.CheckBox cbxDefault;
        private celerity.client.mvcframework.Windows.Controls.Button btnOk;
        private celerity.client.mvcframework.Windows.Controls.PanelControl panelControl1;
        private celerity.client.mvcframework.Windows.Controls.ComboBox cbbPaperPrinter;
        private celerity.client.mvcframework.Windows.Controls.ComboBox cbbTicketPrinter;
        private celerity.client.mvcframework.Windows.Controls.ComboBox cbbBillPrinter;
        private celerity.client.mvcframework.Windows.Controls.Label label3;
        private celerity.client.mvcframework.Windows.Controls.Label label2;
        private celerity.client.mvcframework.Windows.Controls.Label label1;
        private celerity.client.mvcframework.Windows.Controls.NumericBox txtPaperPrinterDPI;
        private celerity.client.mvcframework.Windows.Controls.NumericBox txtBillPrinterDPI;
        private celerity.client.mvcframework.Windows.Controls.NumericBox txtTicketPrinterDPI;
        private celerity.client.mvcframework.Windows.Controls.Label label6;
        private celerity.client.mvcframework.Windows.Controls.Label label5;
        private celerity.client.mvcframework.Windows.Controls.Label label4;
        private System.Windows.Forms.CheckBox ckPrintBState;
        private celerity.client.mvcframework.Windows.Controls.Label label7;
        private System.Windows.Forms.CheckBox ckIsCheckBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private celerity.client.mvcframework.Windows.Controls.Label label18;
        private celerity.client.mvcframework.Windows.Controls.Label label16;
        private celerity.client.mvcframework.Windows.Controls.Label label14;
        private celerity.client.mvcframework.Windows.Controls.Label label12;
        private celerity.client.mvcframework.Windows.Controls.Label label10;
        private celerity.client.mvcframework.Windows.Controls.Label label17;
        private celerity.client.mvcframework.Windows.Controls.Label label15;
        private celerity.client.mvcframework.Windows.Controls.Label label13;
        private celerity.client.mvcframework.Windows.Controls.Label label11;
        private celerity.client.mvcframework.Windows.Controls.Label label9;
        private celerity.client.mvcframework.Windows.Controls.ComboBox cbbTicketPrinter6;
        private celerity.client.mvcframework.Windows.Controls.ComboBox cbbTicketPrinter5;
        private celerity.client.mvcframework.Windows.Controls.NumericBox txtTicketPrinterDPI6;
        private celerity.client.mvcframework.Windows.Controls.ComboBox cbbTicketPrinter4;
        private celerity.client.mvcframework.Windows.Controls.NumericBox txtTicketPrinterDPI5;
        private celerity.client.mvcframework.Windows.Controls.ComboBox cbbTicketPrinter3;
        private celerity.client.mvcframework.Windows.Controls.NumericBox txtTicketPrinterDPI4;
        private celerity.client.mvcframework.Windows.Controls.ComboBox cbbTicketPrinter2;
        private celerity.client.mvcframework.Windows.Controls.NumericBox txtTicketPrinterDPI3;
        private celerity.client.mvcframework.Windows.Controls.NumericBox txtTicketPrinterDPI2;
        private celerity.client.mvcframework.Windows.Controls.Label label19;
        private celerity.client.mvcframework.Windows.Controls.Label label20;
        private System.Windows.Forms.ComboBox cbPayActionBaseCode;
        private System.Windows.Forms.CheckBox ckCashBox;
        private System.Windows.Forms.NumericUpDown numericUpDownPrinterZoom;
        private celerity.client.mvcframework.Windows.Controls.Label label22;
        private celerity.client.mvcframework.Windows.Controls.Label label21;
        private celerity.client.mvcframework.Windows.Controls.Label label23;
        private System.Windows.Forms.NumericUpDown numericUpDownPrinterZoom6;
        private celerity.client.mvcframework.Windows.Controls.Label label33;
        private System.Windows.Forms.NumericUpDown numericUpDownPrinterZoom5;
        private celerity.client.mvcframework.Windows.Controls.Label label31;
        private System.Windows.Forms.NumericUpDown numericUpDownPrinterZoom4;
        private celerity.client.mvcframework.Windows.Controls.Label label29;
        private System.Windows.Forms.NumericUpDown numericUpDownPrinterZoom3;
        private celerity.client.mvcframework.Windows.Controls.Label label27;
        private System.Windows.Forms.NumericUpDown numericUpDownPrinterZoom2;
        private celerity.client.mvcframework.Windows.Controls.Label label25;
        private celerity.client.mvcframework.Windows.Controls.Label label32;
        private celerity.client.mvcframework.Windows.Controls.Label label30;
        private celerity.client.mvcframework.Windows.Controls.Label label28;
        private celerity.client.mvcframework.Windows.Controls.Label label26;
        private celerity.client.mvcframework.Windows.Controls.Label label24;
        private System.Windows.Forms.ComboBox cbRoate;
        private celerity.client.mvcframework.Windows.Controls.Label label34;
        private System.Windows.Forms.ComboBox cbRoate6;
        private System.Windows.Forms.ComboBox cbRoate5;
        private System.Windows.Forms.ComboBox cbRoate4;
        private System.Windows.Forms.ComboBox cbRoate3;
        private System.Windows.Forms.ComboBox cbRoate2;
        private celerity.client.mvcframework.Windows.Controls.Label label39;
        private celerity.client.mvcframework.Windows.Controls.Label label38;
        private celerity.client.mvcframework.Windows.Controls.Label label37;
        private celerity.client.mvcframework.Windows.Controls.Label label36;
        private celerity.client.mvcframework.Windows.Controls.Label label35;
        private celerity.client.mvcframework.Windows.Controls.Label label40;
        private celerity.client.mvcframework.Windows.Controls.Label label41;
        private celerity.client.mvcframework.Windows.Controls.Label label51;
        private celerity.client.mvcframework.Windows.Controls.Label label49;
        private celerity.client.mvcframework.Windows.Controls.Label label47;
        private celerity.client.mvcframework.Windows.Controls.Label label45;
        private celerity.client.mvcframework.Windows.Controls.Label label43;
        private celerity.client.mvcframework.Windows.Controls.Label label50;
        private celerity.client.mvcframework.Windows.Controls.Label label48;
        private celerity.client.mvcframework.Windows.Controls.Label label46;
        private celerity.client.mvcframework.Windows.Controls.Label label44;
        private celerity.client.mvcframework.Windows.Controls.Label label42;
        private System.Windows.Forms.ComboBox cbCardReaderTypeId;
        private celerity.client.mvcframework.Windows.Controls.Label label52;
        private System.Windows.Forms.ComboBox cbRfidCom;
        private celerity.client.mvcframework.Windows.Controls.Label label53;
        private System.Windows.Forms.NumericUpDown txtTranslateDX;
        private System.Windows.Forms.NumericUpDown txtTranslateDY;
        private System.Windows.Forms.NumericUpDown txtTranslateDY2;
        private System.Windows.Forms.NumericUpDown txtTranslateDX2;
        private System.Windows.Forms.NumericUpDown txtTranslateDX6;
        private System.Windows.Forms.NumericUpDown txtTranslateDY6;
        private System.Windows.Forms.NumericUpDown txtTranslateDX5;
        private System.Windows.Forms.NumericUpDown txtTranslateDY5;
        private System.Windows.Forms.NumericUpDown txtTranslateDX4;
        private System.Windows.Forms.NumericUpDown txtTranslateDY4;
        private System.Windows.Forms.NumericUpDown txtTranslateDY3;
        private System.Windows.Forms.NumericUpDown txtTranslateDX3;
        private celerity.client.mvcframework.Windows.Controls.ComboBox cbbPosPrinter;
        private celerity.client.mvcframework.Windows.Controls.Label label54;
        private celerity.client.mvcframework.Windows.Controls.Label label55;
        private System.Windows.Forms.NumericUpDown txtPosPrintWidth;
        private System.Windows.Forms.GroupBox groupBoxRFID;
        private System.Windows.Forms.ComboBox comboBoxCheckRfidTypeId;
        private celerity.client.mvcframework.Windows.Controls.Label label56;
        private System.Windows.Forms.ComboBox comboBoxCheckQrSacnTypeId;
        private celerity.client.mvcframework.Windows.Controls.Label label57;
        private System.Windows.Forms.ComboBox comboBoxCheckRfidCom;
        private celerity.client.mvcframework.Windows.Controls.Label label58;
        private System.Windows.Forms.CheckBox checkBoxIsCheckErrorStop;
        private System.Windows.Forms.ComboBox comboBoxCheckRfidQrCheckOrder;
        private celerity.client.mvcframework.Windows.Controls.Label label59;
        private celerity.client.mvcframework.Windows.Controls.TextBox txtCheckLogPath;
        private celerity.client.mvcframework.Windows.Controls.Label label60;
        private celerity.client.mvcframework.Windows.Controls.Button btnSelectFolder;
        private System.Windows.Forms.CheckBox checkBoxIsPrintedCheck;
        private System.Windows.Forms.ComboBox comboBoxCheckQrSacnCom;
        private celerity.client.mvcframework.Windows.Controls.Label label61;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.CheckBox checkBoxIsPrintCheckMark;
        private celerity.client.mvcframework.Windows.Controls.ComboBox comboBoxCheckMarkPrinter;
        private System.Windows.Forms.ComboBox comboBoxCheckMarkPrinterRoate;
        private celerity.client.mvcframework.Windows.Controls.Label label62;
        private celerity.client.mvcframework.Windows.Controls.Label label63;
        private celerity.client.mvcframework.Windows.Controls.Label label64;
        private celerity.client.mvcframework.Windows.Controls.Label label65;
        private celerity.client.mvcframework.Windows.Controls.Label label66;
        private System.Windows.Forms.NumericUpDown numericUpDownCheckMarkPrinterZoom;
        private System.Windows.Forms.NumericUpDown numericUpDownCheckMarkPrinterTranslateDX;
        private System.Windows.Forms.NumericUpDown numericUpDownCheckMarkPrinterTranslateDY;
        private System.Windows.Forms.NumericUpDown numericUpDownStopWaitSecond;
        private System.Windows.Forms.CheckBox checkBoxIsDialogValidPrinter;
        private System.Windows.Forms.CheckBox checkBoxIsWriteDebugInfo;
        private System.Windows.Forms.ComboBox comboBoxIniRfidTypeId;
        private System.Windows.Forms.ComboBox comboBoxIniRfidCom;
        private celerity.client.mvcframework.Windows.Controls.Label label67;
        private System.Windows.Forms.CheckBox checkBoxIsIniRfid;
        private celerity.client.mvcframework.Windows.Controls.ComboBox comboBoxIniRfidMarkPrinter;
        private System.Windows.Forms.CheckBox checkBoxIsIniRfidPrintMark;
        private System.Windows.Forms.CheckBox checkBoxIsValidPrinterStatus;
        private celerity.client.mvcframework.Windows.Controls.ComboBox cbSaleOrderPrinter;
        private celerity.client.mvcframework.Windows.Controls.Label label8;
        private celerity.client.mvcframework.Windows.Controls.Label label68;
        private System.Windows.Forms.NumericUpDown txtSaleOrderPrintCount;
        private celerity.client.mvcframework.Windows.Controls.Label label69;

        /// <summary>
        /// Printer settings read from FwApplication.ClientPrinerts in Execute; replaced there, and
        /// may become null if that property is null.
        /// </summary>
        UserPrinters mMode = new UserPrinters();
        /// <summary>
        /// Per-printer entries that Execute walks to fill the numbered ticket printer rows and the
        /// POS and sale order rows; taken from mMode when it has a list, otherwise from
        /// FwApplication.ClientTicketPrinterList.
        /// </summary>
        List<PrinterModel> ticketPrinerList = new List<PrinterModel>();
        /// <summary>
        /// Field initializers run before the constructor body, so FwApplication.Tb_SysBaseCodeList
        /// must already be loaded when the form is created, or FindAll is called on null and
        /// throws. Each list keeps only the base codes whose F_PId equals the given parent id.
        /// </summary>
        private List<Tb_SysBaseCode> payActionBaseCodeList = FwApplication.Tb_SysBaseCodeList.FindAll(m => m.F_PId == 111);
        private List<Tb_SysBaseCode> cardReaderTypeIdBaseCodeList = FwApplication.Tb_SysBaseCodeList.FindAll(m => m.F_PId==115);
        private List<Tb_SysBaseCode> scanQrBaseCodeList = FwApplication.Tb_SysBaseCodeList.FindAll(m => m.F_PId == 140);
        /// <summary>
        /// Data source for the check order combo box; its F_CodeId values are what
        /// CheckRfidQrCheckOrder is matched against.
        /// </summary>
        private List<Tb_SysBaseCode> checkRfidQrCheckOrderBaseCodeList = FwApplication.Tb_SysBaseCodeList.FindAll(m => m.F_PId == 141);
        /// <summary>
        /// These three strings are set from objParam in Execute when parameters are passed;
        /// otherwise they stay empty.
        /// </summary>
        string strActionName = "";
        string strPrinterA = "";
        string strPrinterB = "";
        string strPrinterC = "";
        /// <summary>
        /// Defaults used only when no saved settings exist; Execute overwrites them from mMode, and
        /// PrinterA values again from a list entry with code 1.
        /// </summary>
        int PrinterADpi = 200;
        int PrinterBDpi = 100;
        int PrinterCDpi = 100;
        string strIsFromServer = "";
        /// <summary>
        /// 报表类型 cash-财务结算报表
        /// </summary>
        string strReport = "";  
        /// <summary>
        /// Holds the Win32_Printer instances from the constructor's WMI query; stays null if that
        /// query throws.
        /// </summary>
        private ManagementObjectCollection printermocs = null;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Shows a progress wait dialog while WMI is queried, and closes it whether or not the
        /// query succeeds.
        /// </summary>
        public frmPrinterSetSimple()
        {
            // Must run before anything else so that every control field exists before Execute
            // touches it.
            InitializeComponent();

            FwApplication.SetWaitDialog(WaitMode.ProgressBar, "正在加载，请稍后……");
            try
            {
                //通过查询WMI（Win32_Printer中的InstalledPrinters属性判断是否存在指定名称的打印机
                ManagementClass theClass = new ManagementClass("Win32_Printer");
                // Asks WMI for every Win32_Printer instance on this machine.
                printermocs = theClass.GetInstances();
            }
            catch (Exception)
            {
                // A failure only shows a message and is swallowed, so the form still opens with
                // printermocs left null and CloseWaitDialog below still runs.
                MessageBox.Show("获取打印机详细参数失败");
                //Win32_Printer     win32_printer类表示计算机上的打印机
                //http://msdn.microsoft.com/zh-cn/library/aa394363.aspx
            }
            // Reached on both paths, because the catch does not rethrow.
            FwApplication.CloseWaitDialog();
        }
        /// <summary>
        /// Fills all choice lists, then restores the saved selections, then hands off to the base
        /// Execute. When objParam is non-empty it must hold at least three strings.
        /// </summary>
        public override object Execute(string strAction, object[] objParam)
        {
            // Shown during loading and closed just before base.Execute; an exception thrown in
            // between leaves it open.
            FwApplication.SetWaitDialog(WaitMode.ProgressBar, "正在加载，请稍后……");
            #region 基础类别：支付方式、读卡器类型

            // DataSource, DisplayMember and ValueMember are set before SelectedValue, because a
            // value can only be selected once the list is bound and F_CodeId is its value member.
            cbPayActionBaseCode.DataSource = payActionBaseCodeList;
            cbPayActionBaseCode.DisplayMember = "F_Name";
            cbPayActionBaseCode.ValueMember = "F_CodeId";
            // Preselects the pay action the application currently uses, matched by F_CodeId.
            cbPayActionBaseCode.SelectedValue = FwApplication.PayActionBaseCode.F_CodeId;

            // This combo box gets the original list; the ones below get ToList copies.
            cbCardReaderTypeId.DataSource = cardReaderTypeIdBaseCodeList;
            cbCardReaderTypeId.DisplayMember = "F_Name";
            cbCardReaderTypeId.ValueMember = "F_CodeId";

            // ToList gives each combo box its own list object. Controls bound to the same list
            // object share one CurrencyManager through the form's BindingContext, so picking a
            // reader type in one would move all the others with it.
            comboBoxCheckRfidTypeId.DataSource = cardReaderTypeIdBaseCodeList.ToList();//末端验票RFID类型
            comboBoxCheckRfidTypeId.DisplayMember = "F_Name";
            comboBoxCheckRfidTypeId.ValueMember = "F_CodeId";

            comboBoxCheckQrSacnTypeId.DataSource = cardReaderTypeIdBaseCodeList.ToList();//末端验票扫描器类型
            comboBoxCheckQrSacnTypeId.DisplayMember = "F_Name";
            comboBoxCheckQrSacnTypeId.ValueMember = "F_CodeId";

            // Bound to its own list, so its selection is independent of the other combo boxes.
            comboBoxCheckRfidQrCheckOrder.DataSource = checkRfidQrCheckOrderBaseCodeList;//末端验票检票顺序
            comboBoxCheckRfidQrCheckOrder.DisplayMember = "F_Name";
            comboBoxCheckRfidQrCheckOrder.ValueMember = "F_CodeId";
            #endregion
            #region comboBoxIniRfidTypeId
            // A separate copy again, so the initialisation RFID type can differ from the check
            // RFID type and from the main card reader type.
            comboBoxIniRfidTypeId.DataSource = cardReaderTypeIdBaseCodeList.ToList();//末端初始化RFID类型
            comboBoxIniRfidTypeId.DisplayMember = "F_Name";
            comboBoxIniRfidTypeId.ValueMember = "F_CodeId";
            #endregion

            #region 端口：基础类别
            // "USB" is always the first port entry, ahead of whatever serial ports exist now. A
            // saved port string is selected later only if it equals "USB" or a port currently
            // present.
            string strUsb = "USB";
            cbRfidCom.Items.Add(strUsb);
            comboBoxCheckRfidCom.Items.Add(strUsb);//末端验票RFID端口
            comboBoxCheckQrSacnCom.Items.Add(strUsb);//末端验票扫描器端口
            comboBoxIniRfidCom.Items.Add(strUsb);//末端初始化RFID端口
            // The same port names go into all four port combo boxes, in the order
            // SerialPort.GetPortNames returns them.
            foreach (String s in SerialPort.GetPortNames())
            {
                cbRfidCom.Items.Add(s);
                comboBoxCheckRfidCom.Items.Add(s);//末端验票RFID端口
                comboBoxCheckQrSacnCom.Items.Add(s);//末端验票扫描器端口
                comboBoxIniRfidCom.Items.Add(s);//末端初始化RFID端口
            }
            #endregion

            // Without a saved card reader code, the reader type, port and dialog checkbox keep
            // their defaults.
            if (FwApplication.CardReaderTypeIdBaseCode != null)//读卡器
            {
                cbCardReaderTypeId.SelectedValue = FwApplication.CardReaderTypeIdBaseCode.F_CodeId;
                // F_CodeMark holds the reader's port name; it is matched as a string against the
                // items added above, so a port that is no longer present has nothing to match.
                cbRfidCom.SelectedItem = FwApplication.CardReaderTypeIdBaseCode.F_CodeMark;
                //CardReaderTypeIdBaseCode.F_IsLeaf 值控制是否用弹出的窗口来选验票机型号
                checkBoxIsDialogValidPrinter.Checked = FwApplication.CardReaderTypeIdBaseCode.F_IsLeaf;
                
            }

            #region 初始化打印机屏幕比例下拉框
            // Maps each rotation angle to its display text; the float keys are what the saved
            // RotateAngle values are matched against.
            Dictionary<float, string> RotateDic = new Dictionary<float, string>();
            //F_RotateAngles  打印纵向标示0度 打印横向标示90度 纵向打印旋转为180度 横向旋转为270度 
            // 0度 纵向 90度 横向  180度 纵向 270度 横向  Dictionary<F_RotateAngles,Disctinct>
            RotateDic.Add(0, "0°-纵向");
            // Only 0, 90, 180 and 270 are offered, so a saved angle outside these four has no
            // entry to select.
            RotateDic.Add(90, "90°-横向");
            RotateDic.Add(180, "180°-纵向");
            RotateDic.Add(270, "270°-横向");
            //打印机ticketPrinter
            cbRoate.DisplayMember = "Value";
            cbRoate.ValueMember = "Key";
            // DisplayMember and ValueMember are set before DataSource so the bound list shows
            // Value and returns Key at once. Each combo box gets a new BindingSource, so the seven
            // rotation selections stay independent even though they share one dictionary.
            cbRoate.DataSource = new BindingSource(RotateDic, null);
            //打印机ticketPrinter2
            cbRoate2.DisplayMember = "Value";
            cbRoate2.ValueMember = "Key";
            // Second ticket printer row; built the same way as the first, with its own
            // BindingSource.
            cbRoate2.DataSource = new BindingSource(RotateDic, null);
            //打印机ticketPrinter3
            cbRoate3.DisplayMember = "Value";
            cbRoate3.ValueMember = "Key";
            cbRoate3.DataSource = new BindingSource(RotateDic, null);
            //打印机ticketPrinter4
            cbRoate4.DisplayMember = "Value";
            cbRoate4.ValueMember = "Key";
            cbRoate4.DataSource = new BindingSource(RotateDic, null);
            //打印机ticketPrinter5
            cbRoate5.DisplayMember = "Value";
            cbRoate5.ValueMember = "Key";
            cbRoate5.DataSource = new BindingSource(RotateDic, null);
            //打印机ticketPrinter6
            cbRoate6.DisplayMember = "Value";
            cbRoate6.ValueMember = "Key";
            cbRoate6.DataSource = new BindingSource(RotateDic, null);
            //comboBoxCheckMarkPrinterRoate
            comboBoxCheckMarkPrinterRoate.DisplayMember = "Value";
            comboBoxCheckMarkPrinterRoate.ValueMember = "Key";
            // The check mark printer uses the same four angles as the ticket printers.
            comboBoxCheckMarkPrinterRoate.DataSource = new BindingSource(RotateDic, null);
            #endregion
            #region 遍历计算机安装的打印机名称
            // All twelve printer combo boxes get the same names in the same order, so IndexOf on a
            // saved name finds the same position in each of them.
            foreach (String s in PrinterSettings.InstalledPrinters)
            {
                cbbTicketPrinter.Items.Add(s);
                cbbTicketPrinter2.Items.Add(s);
                cbbTicketPrinter3.Items.Add(s);
                cbbTicketPrinter4.Items.Add(s);
                cbbTicketPrinter5.Items.Add(s);
                cbbTicketPrinter6.Items.Add(s);
                cbbBillPrinter.Items.Add(s);
                cbbPaperPrinter.Items.Add(s);
                cbbPosPrinter.Items.Add(s);
                cbSaleOrderPrinter.Items.Add(s);
                comboBoxCheckMarkPrinter.Items.Add(s);//末端验票RFID标志打印机
                comboBoxIniRfidMarkPrinter.Items.Add(s);//末端初始化RFID标志打印机
            }
            #endregion

            // With no parameters the three strings keep their empty defaults. Otherwise index 2
            // must exist and each element must be a string, or the indexing or the cast throws.
            if (objParam != null && objParam.Length > 0)
            {
                // Element 0 is the action name, 1 the from-server flag and 2 the report type.
                strActionName = (string)objParam[0];
                strIsFromServer = (string)objParam[1];
                strReport = (string)objParam[2];
            }

            #region 客户端保存本地
            // Saved settings are loaded only after every list is filled, so the selections below
            // can find their items.
            mMode = FwApplication.ClientPrinerts;
            if (mMode != null && mMode.PrinterList != null)
            {
                ticketPrinerList = mMode.PrinterList;
            }
            else
            {
                // Used when there are no saved settings or they carry no printer list; this value
                // may also be null, which the loop below allows for.
                ticketPrinerList = FwApplication.ClientTicketPrinterList;
            }
            #endregion
            // Legacy fields are applied first; a later list entry with code 1 overwrites the first
            // ticket printer's name, DPI, zoom and the matching fields.
            if (mMode != null)
            {

                strPrinterA = mMode.PrinterA;
                PrinterADpi = mMode.PrinterADpi;
                txtTicketPrinterDPI.Text = mMode.PrinterADpi.ToString();
                // A null name would make IndexOf return -1 and clear the selection, so the check
                // keeps the box as it is. A name that is not installed still gives -1 and clears
                // it.
                if (strPrinterA != null)
                {
                    // SelectedIndex -1 means no selection, which happens when the saved printer is
                    // no longer installed.
                    cbbTicketPrinter.SelectedIndex = cbbTicketPrinter.Items.IndexOf(strPrinterA);
                }
                strPrinterB = mMode.PrinterB;
                PrinterBDpi = mMode.PrinterBDpi;
                txtBillPrinterDPI.Text = mMode.PrinterBDpi.ToString();
                if (strPrinterB != null)
                {
                    cbbBillPrinter.SelectedIndex = cbbBillPrinter.Items.IndexOf(strPrinterB);
                }
                // The property names are kept as they appear on the model; these three flags drive
                // the three checkboxes directly.
                ckPrintBState.Checked = mMode.PrinterBSatate;
                ckIsCheckBox.Checked = mMode.PrinterDSatate;
                ckCashBox.Checked = mMode.PrinterESatate;
                strPrinterC = mMode.PrinterC;
                PrinterCDpi = mMode.PrinterCDpi;
                txtPaperPrinterDPI.Text = mMode.PrinterCDpi.ToString();
                if (strPrinterC != null)
                {
                    cbbPaperPrinter.SelectedIndex = cbbPaperPrinter.Items.IndexOf(strPrinterC);
                }
                //以下为旧版的打印机缩放参数
                float pz = mMode.PrinterZoom * 100;
                // The zoom is stored as a fraction and shown as a percentage: 0.85 shows as 85. A
                // stored 0, which is also what settings without a zoom value produce, shows as 100
                // rather than 0.
                if (pz == 0) { pz = 100; }//打印机缩放比例不设置时直接使用100% 需要兼容没有这两个字段的情况
                // The value must lie within the NumericUpDown's Minimum and Maximum, or the Value
                // setter throws.
                numericUpDownPrinterZoom.Value = Convert.ToDecimal(pz);
            }
            #region 打印机设备信息
            // Walks every entry. A duplicate PrinterCodeId overwrites the earlier entry's values,
            // so the last one wins.
            if (ticketPrinerList != null)
            {
                foreach (PrinterModel element in ticketPrinerList)
                {

                    // Entries without a printer name are skipped entirely, so their zoom, angle
                    // and offsets are never shown either.
                    if (element.PrinterName != null)
                    {
                        // Zoom is converted to a percentage as in the legacy path, but without the
                        // 0 to 100 fallback, so a zero zoom here shows as 0.
                        decimal PrinterZoom = Convert.ToDecimal(element.PrinterZoom * 100);
                        //vb.net 中的float转换到c#中为decimal类型值，可以避免这里进行数据强制转换
                        float RotateAngle = element.RotateAngle;
                        // X and Y offsets are cast to decimal because NumericUpDown.Value is
                        // decimal; each must lie within that control's range, or the setter
                        // throws.
                        decimal TranslateDX = (decimal)element.TranslateDX;//X轴的偏移量
                        decimal TranslateDY = (decimal)element.TranslateDY;//Y轴的偏移量

                        // Codes 1 to 6 fill the six ticket printer rows, 10 the POS printer and 11
                        // the sale order printer; codes 7, 8, 9 and 21 fill nothing, and any other
                        // code is ignored.
                        switch (element.PrinterCodeId)
                        {
                            // Code 1 also updates the PrinterA fields, so they follow the list
                            // entry rather than the legacy value.
                            case 1:
                                strPrinterA = element.PrinterName;
                                PrinterADpi = element.PrinterDpi;
                                txtTicketPrinterDPI.Value = element.PrinterDpi;
                                // Here IndexOf is called without a null check; the outer test
                                // already guarantees a name, and an uninstalled name gives -1,
                                // which clears the selection.
                                cbbTicketPrinter.SelectedIndex = cbbTicketPrinter.Items.IndexOf(element.PrinterName);
                                // For code 1 this replaces the zoom that the legacy block may have
                                // set, including its 100 fallback.
                                numericUpDownPrinterZoom.Value = PrinterZoom;//车票打印机（兼容旧版）
                                // RotateAngle is a float, so its boxed value compares equal to the
                                // dictionary's float keys; 90 selects "90°-横向", and an angle with
                                // no key matches nothing.
                                cbRoate.SelectedValue = RotateAngle;//打印纵向标示0度 打印横向标示90度 纵向打印旋转为180度 横向打印旋转为270度 
                                txtTranslateDX.Value = TranslateDX;//车票打印机 X轴的偏移量
                                txtTranslateDY.Value = TranslateDY;//车票打印机 Y轴的偏移量

                                break;
                            // Rows 2 to 6 set only their own controls and touch none of the
                            // PrinterA to PrinterC fields.
                            case 2:
                                cbbTicketPrinter2.SelectedIndex = cbbTicketPrinter2.Items.IndexOf(element.PrinterName);
                                numericUpDownPrinterZoom2.Value = PrinterZoom;//车票打印机
                                cbRoate2.SelectedValue = RotateAngle;//打印纵向标示0度 打印横向标示90度 纵向打印旋转为180度 横向打印旋转为270度 
                                txtTranslateDX2.Value = TranslateDX;//车票打印机 X轴的偏移量
                                txtTranslateDY2.Value = TranslateDY;//车票打印机 Y轴的偏移量
                                break;
                            case 3:
                                cbbTicketPrinter3.SelectedIndex = cbbTicketPrinter3.Items.IndexOf(element.PrinterName);
                                numericUpDownPrinterZoom3.Value = PrinterZoom;//车票打印机
                                cbRoate3.SelectedValue = RotateAngle;//打印纵向标示0度 打印横向标示90度 纵向打印旋转为180度 横向打印旋转为270度 
                                txtTranslateDX3.Value = TranslateDX;//车票打印机 X轴的偏移量
                                txtTranslateDY3.Value = TranslateDY;//车票打印机 Y轴的偏移量
                                break;
                            case 4:
                                cbbTicketPrinter4.SelectedIndex = cbbTicketPrinter4.Items.IndexOf(element.PrinterName);
                                numericUpDownPrinterZoom4.Value = PrinterZoom;//车票打印机
                                cbRoate4.SelectedValue = RotateAngle;//打印纵向标示0度 打印横向标示90度 纵向打印旋转为180度 横向打印旋转为270度 
                                txtTranslateDX4.Value = TranslateDX;//车票打印机 X轴的偏移量
                                txtTranslateDY4.Value = TranslateDY;//车票打印机 Y轴的偏移量
                                break;
                            case 5:
                                cbbTicketPrinter5.SelectedIndex = cbbTicketPrinter5.Items.IndexOf(element.PrinterName);
                                numericUpDownPrinterZoom5.Value = PrinterZoom;//车票打印机
                                cbRoate5.SelectedValue = RotateAngle;//打印纵向标示0度 打印横向标示90度 纵向打印旋转为180度 横向打印旋转为270度 
                                txtTranslateDX5.Value = TranslateDX;//车票打印机 X轴的偏移量
                                txtTranslateDY5.Value = TranslateDY;//车票打印机 Y轴的偏移量
                                break;
                            case 6:
                                cbbTicketPrinter6.SelectedIndex = cbbTicketPrinter6.Items.IndexOf(element.PrinterName);
                                numericUpDownPrinterZoom6.Value = PrinterZoom;//车票打印机
                                cbRoate6.SelectedValue = RotateAngle;//打印纵向标示0度 打印横向标示90度 纵向打印旋转为180度 横向打印旋转为270度 
                                txtTranslateDX6.Value = TranslateDX;//车票打印机 X轴的偏移量
                                txtTranslateDY6.Value = TranslateDY;//车票打印机 Y轴的偏移量
                                break;
                            // For codes 7, 8 and 9 nothing is filled from the list, so the bill
                            // and paper printer boxes keep the values set from mMode's legacy
                            // fields.
                            case 7:
                                //账单打印机
                                break;
                            case 8:
                                //纸张打印机
                                break;
                            case 9:
                                //现金通道打印机
                                break;
                            // The POS printer uses only the name and PrinterDpi; zoom, angle and
                            // offsets are not shown for it.
                            case 10:
                                cbbPosPrinter.SelectedIndex = cbbPosPrinter.Items.IndexOf(element.PrinterName);
                                // For code 10, the number stored in PrinterDpi is shown in the
                                // print width box.
                                txtPosPrintWidth.Value = element.PrinterDpi;
                                break;
                            // The sale order printer, like the POS printer, uses only the name and
                            // PrinterDpi.
                            case 11:
                                cbSaleOrderPrinter.SelectedIndex = cbSaleOrderPrinter.Items.IndexOf(element.PrinterName);
                                // For code 11, the number stored in PrinterDpi is shown as the
                                // print count.
                                txtSaleOrderPrintCount.Value = element.PrinterDpi;
                                break;  
                            // Code 21 is recognised but sets no control.
                            case 21:
                                //现金投币打印机

                                break;

                        }
                    }
                }
            }

            #endregion
            // Settings for ticket checking and RFID initialisation; if none exist, every control
            // in this group keeps its default.
            CheckRfidQrConfig checkRfidQrConfig = FwApplication.ClientCheckRfidQrConfig;
            if (checkRfidQrConfig != null)
            {
                checkBoxIsCheckErrorStop.Checked = checkRfidQrConfig.IsCheckErrorStop;
                checkBoxIsPrintCheckMark.Checked = checkRfidQrConfig.IsPrintCheckMark;
                checkBoxIsPrintedCheck.Checked = checkRfidQrConfig.IsPrintedCheck;
                // StopWaitSecond must lie within this control's range, or the setter throws.
                numericUpDownStopWaitSecond.Value = checkRfidQrConfig.StopWaitSecond;
                checkBoxIsWriteDebugInfo.Checked = checkRfidQrConfig.IsWriteDebugInfo;//末端验票RFID是否写调试信息，写入日志
                checkBoxIsValidPrinterStatus.Checked = checkRfidQrConfig.IsValidPrinterStatus;//末端验票打印机是否验证打印状态
                // Matched against F_CodeId in checkRfidQrCheckOrderBaseCodeList; a value missing
                // from that list matches nothing.
                comboBoxCheckRfidQrCheckOrder.SelectedValue = checkRfidQrConfig.CheckRfidQrCheckOrder;
                txtCheckLogPath.Text = checkRfidQrConfig.CheckLogPath;

                // The check mark printer uses the same percentage zoom, rotation matching and
                // offset casts as the ticket printer rows; without one, those controls keep their
                // defaults.
                PrinterModel checkMarkPrinter =checkRfidQrConfig.CheckMarkPrinter;// 末端验票标签打印机
                if (checkMarkPrinter != null)
                {
                    decimal PrinterZoom = Convert.ToDecimal(checkMarkPrinter.PrinterZoom * 100);
                    //vb.net 中的float转换到c#中为decimal类型值，可以避免这里进行数据强制转换
                    float RotateAngle = checkMarkPrinter.RotateAngle;
                    decimal TranslateDX = (decimal)checkMarkPrinter.TranslateDX;//X轴的偏移量
                    decimal TranslateDY = (decimal)checkMarkPrinter.TranslateDY;//Y轴的偏移量
                    // Unlike the ticket printer loop, there is no check on PrinterName here; a
                    // null or uninstalled name gives -1 from IndexOf, and no item is selected.
                    comboBoxCheckMarkPrinter.SelectedIndex = comboBoxCheckMarkPrinter.Items.IndexOf(checkMarkPrinter.PrinterName);
                    numericUpDownCheckMarkPrinterZoom.Value = PrinterZoom;//车票打印机
                    comboBoxCheckMarkPrinterRoate.SelectedValue = RotateAngle;//打印纵向标示0度 打印横向标示90度 纵向打印旋转为180度 横向打印旋转为270度 
                    numericUpDownCheckMarkPrinterTranslateDX.Value = TranslateDX;//车票打印机 X轴的偏移量
                    numericUpDownCheckMarkPrinterTranslateDY.Value = TranslateDY;//车票打印机 Y轴的偏移量
                }

                // Type ids are matched by value against the F_CodeId of each combo box's own list
                // copy, so these selections do not affect each other.
                comboBoxCheckRfidTypeId.SelectedValue = checkRfidQrConfig.CheckRfidTypeId;//末端验票RFID类型
                // Ports are matched as strings against "USB" and the serial port names loaded
                // above.
                comboBoxCheckRfidCom.SelectedItem = checkRfidQrConfig.CheckRfidCom;//末端验票RFID端口
                comboBoxCheckQrSacnTypeId.SelectedValue = checkRfidQrConfig.CheckQrScanTypeId;//末端验票扫描器类型
                comboBoxCheckQrSacnCom.SelectedItem = checkRfidQrConfig.CheckQrScanCom;//末端验票扫描器端口

                // The initialisation RFID type is restored independently of the check RFID type,
                // since the two combo boxes are bound to different copies.
                comboBoxIniRfidTypeId.SelectedValue=checkRfidQrConfig.IniRfidTypeId;//末端初始化RFID类型                
                comboBoxIniRfidCom.SelectedItem = checkRfidQrConfig.IniRfidCom;//末端初始化RFID端口

                // Only the name of this printer is restored; no zoom, rotation or offset control
                // exists for it.
                PrinterModel iniRfidMarkPrinter = checkRfidQrConfig.IniRfidMarkPrinter;
                if (iniRfidMarkPrinter != null)
                {
                    comboBoxIniRfidMarkPrinter.SelectedIndex=comboBoxIniRfidMarkPrinter.Items.IndexOf(iniRfidMarkPrinter.PrinterName);
                }

                // These two flags are set last and have no effect on the selections above.
                checkBoxIsIniRfid.Checked = checkRfidQrConfig.IsIniRfid;//是否初始化RFID
                checkBoxIsIniRfidPrintMark.Checked = checkRfidQrConfig.IsIniRfidPrintMark;//是否初始化RFID打印标签
            }
            // Closed before base.Execute, so the wait dialog is gone by the time the base class
            // takes over.
            FwApplication.CloseWaitDialog();
            // Passes the original action and parameters on unchanged, so the base class sees the
            // same objParam that was read above.
            return base.Execute(strAction, objParam);
        }
    }
}
