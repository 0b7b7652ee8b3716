/*
 * Lets the user choose a default and an optional second ticket printer, each with a zoom
 * percentage, rotation angle and X/Y offsets, and publishes the result through FwApplication. The
 * constructor runs one WMI query for Win32_Printer, and the selection handlers search it to fill
 * each read-only DPI box. Execute must run before the user acts: it fills both printer lists and
 * the rotation lists, then restores values first from FwApplication.ClientPrinerts and then from
 * the per-printer entries. OK rebuilds the entries keyed by PrinterCodeId, stores them in memory
 * and, if the checkbox is ticked, writes four binary files. Leaving the form sends mMode to the
 * action named in Execute's first parameter.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Global.Common.Model;
using celerity.client.mvcframework.Windows.Controls;
using Ticket.Model;
using celerity.client.mvcframework.Windows;
using System.Management;

namespace celerity.client.common.print
{
    public partial class frmPrinterSetSimpleSingle : Form
    {
        /// <summary>
        /// 打印机
        /// </summary>
        private UserPrinters mMode = new UserPrinters();
        /// <summary>
        /// Holds PrinterModel entries that each carry a PrinterCodeId. Execute replaces this list
        /// with the one from FwApplication. btnOk then changes that same list in place, by
        /// replacing entries or appending them.
        /// </summary>
        private List<PrinterModel> ticketPrinerList = new List<PrinterModel>();
        private List<Tb_SysBaseCode> payActionBaseCodeList = FwApplication.Tb_SysBaseCodeList.FindAll(m => m.F_PId == 111);
        private List<Tb_SysBaseCode> cardReaderTypeIdBaseCodeList = FwApplication.Tb_SysBaseCodeList.FindAll(m => m.F_PId == 115);
        string strActionName = "";
        /// <summary>
        /// strPrinterB, strPrinterC and their DPI fields have no controls on this form. Execute
        /// copies them from mMode, and btnOk passes them unchanged into the new UserPrinters.
        /// </summary>
        string strPrinterA = "";
        string strPrinterB = "";
        string strPrinterC = "";
        int PrinterADpi = 200;
        int PrinterBDpi = 100;
        int PrinterCDpi = 100;
        string strIsFromServer = "";
        string strReport = "";

        /// <summary>
        /// Filled once by the constructor. Both SelectedValueChanged handlers walk this same
        /// collection each time a printer is chosen.
        /// </summary>
        private ManagementObjectCollection printermocs = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public frmPrinterSetSimpleSingle()
        {
            InitializeComponent();
            // Runs in the constructor so that the collection already exists when Execute sets
            // SelectedIndex, because that setting fires the selection handlers.
            ManagementClass printerms = new ManagementClass("Win32_Printer");
            printermocs = printerms.GetInstances();
        }

        /// <summary>
        ///  窗体打开时加载
        ///  1.加载所有门票打印机到下拉菜单中。
        ///  2.根据调用次窗体的时候的参数来，写入上次的最后一次保存的配置。
        /// </summary>
        public override object Execute(string strAction, params object[] objParam)
        {
            // The keys are angles in degrees, stored as float. Since ValueMember is "Key",
            // SelectedValue returns that float, so a saved RotateAngle such as 90 selects "90°-横向"
            // directly.
            System.Collections.Generic.Dictionary<float, string> dic = new System.Collections.Generic.Dictionary<float, string>();
            dic.Add(0, "0°-纵向");
            dic.Add(90, "90°-横向");
            dic.Add(180, "180°-纵向");
            dic.Add(270, "270°-横向");

            cbRoate.DisplayMember = "Value";
            cbRoate.ValueMember = "Key";
            cbRoate.DataSource = new System.Windows.Forms.BindingSource(dic, null);

            cbRoate2.DisplayMember = "Value";
            cbRoate2.ValueMember = "Key";
            // Each combo gets its own BindingSource over the shared dictionary, so the two
            // rotation selections move independently.
            cbRoate2.DataSource = new System.Windows.Forms.BindingSource(dic, null);
            // 加载 打印机信息到 下拉菜单中去
            foreach (string fPrinter in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                // 门票打印机
                cbbTicketPrinter.Items.Add(fPrinter);
                // Both lists receive the installed printer names in the same order. IndexOf on a
                // saved name therefore gives the matching index, or -1 when that printer is no
                // longer installed.
                cbbTicketPrinter2.Items.Add(fPrinter);
            }

            // 窗体加载传参数1：调用的方法，2：是否从服务器获取报表 
            if ((objParam != null) && (objParam.Length > 0))
            {
                // The parameters are positional: the action name used by the Leave handler, the
                // server flag, and the report name.
                strActionName = (string)objParam[0];    //调用方法
                strIsFromServer = (string)objParam[1];  //是否远程取
                strReport = (string)objParam[2];      //报表名称
            }

            // When the saved settings carry a PrinterList, it takes precedence over
            // FwApplication.ClientTicketPrinterList.
            mMode = FwApplication.ClientPrinerts;
            if (mMode != null && mMode.PrinterList != null)
            {
                ticketPrinerList = mMode.PrinterList;
            }
            else
            {
                ticketPrinerList = FwApplication.ClientTicketPrinterList;
            }

            // 当存在上次设置的时候
            if (mMode != null)
            {
                strPrinterA = mMode.PrinterA;
                PrinterADpi = mMode.PrinterADpi;
                this.txtTicketPrinterDPI.Text = mMode.PrinterADpi.ToString();
                if (strPrinterA != null)
                {
                    // Setting SelectedIndex fires cbbTicketPrinter_SelectedValueChanged. When a
                    // WMI driver name matches, that handler replaces the DPI text written just
                    // above.
                    cbbTicketPrinter.SelectedIndex = this.cbbTicketPrinter.Items.IndexOf(strPrinterA);
                }
                strPrinterB = mMode.PrinterB;
                PrinterBDpi = mMode.PrinterBDpi;
                strPrinterC = mMode.PrinterC;
                PrinterCDpi = mMode.PrinterCDpi;
                // Zoom is stored as a factor and shown as a percentage, so 1.25 becomes 125. A
                // stored 0 is shown as 100.
                float printerZoom = mMode.PrinterZoom * 100;// 打印原始机缩放
                if (printerZoom == 0)
                {
                    printerZoom = 100;
                }
                numericUpDownPrinterZoom.Value = Convert.ToDecimal(printerZoom);
            }

            // This loop runs after the mMode block, so an entry with the default code overrides
            // the printer name, DPI and zoom restored above.
            if (ticketPrinerList != null)
            {
                foreach (PrinterModel ticketPrinter in ticketPrinerList)
                {
                    if (ticketPrinter.PrinterName != null)
                    {

                        switch (ticketPrinter.PrinterCodeId)
                        {

                            case (int)EnumTicketPrinterList.门票打印机Default:
                                strPrinterA = ticketPrinter.PrinterName;
                                PrinterADpi = ticketPrinter.PrinterDpi;
                                txtTicketPrinterDPI.Value = ticketPrinter.PrinterDpi;
                                // The DPI value is set before SelectedIndex. The handler that
                                // SelectedIndex fires can therefore overwrite it with the WMI
                                // HorizontalResolution.
                                cbbTicketPrinter.SelectedIndex = this.cbbTicketPrinter.Items.IndexOf(ticketPrinter.PrinterName);
                                numericUpDownPrinterZoom.Value = Convert.ToDecimal(ticketPrinter.PrinterZoom * 100);
                                cbRoate.SelectedValue = ticketPrinter.RotateAngle;
                                txtTranslateDX.Value =(decimal)ticketPrinter.TranslateDX;
                                txtTranslateDY.Value = (decimal)ticketPrinter.TranslateDY;
                                break;
                            // The second printer's DPI is not restored from the entry. Its DPI box
                            // is filled only by cbbTicketPrinter2_SelectedValueChanged.
                            case (int)EnumTicketPrinterList.门票打印机2:
                                cbbTicketPrinter2.SelectedIndex = this.cbbTicketPrinter2.Items.IndexOf(ticketPrinter.PrinterName);
                                numericUpDownPrinterZoom2.Value = Convert.ToDecimal(ticketPrinter.PrinterZoom * 100);
                                cbRoate2.SelectedValue = ticketPrinter.RotateAngle;
                                txtTranslateDX2.Value = (decimal)ticketPrinter.TranslateDX;
                                txtTranslateDY2.Value = (decimal)ticketPrinter.TranslateDY;

                                break;
                            // Codes 3 to 6 are recognised but not shown. btnOk replaces only the
                            // default and second entries, so these entries stay in the list and
                            // are saved as they are.
                            case (int)EnumTicketPrinterList.门票打印机3:
                                break;
                            case (int)EnumTicketPrinterList.门票打印机4:
                                break;
                            case (int)EnumTicketPrinterList.门票打印机5:
                                break;
                            case (int)EnumTicketPrinterList.门票打印机6:
                                break;

                        }


                    }
                }
            }
                return base.Execute(strAction, objParam);
        }

        /// <summary>
        /// 确定按钮
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Only the default printer is required. The second printer is processed only when it
            // has a selection.
            if (cbbTicketPrinter.SelectedIndex < 0)
            {
                FwApplication.ShowFrameMessage("请选择票据打印机");
                cbbTicketPrinter.Focus();
                return;
            }
            strPrinterA = cbbTicketPrinter.SelectedItem.ToString();
            {
                try
                {
                    // The DPI box is disabled and filled from WMI. An empty or non-numeric text,
                    // for example when HorizontalResolution was null, makes int.Parse throw, and
                    // the value falls back to 100.
                    PrinterADpi = int.Parse(txtTicketPrinterDPI.Text);
                }
                catch
                {
                    PrinterADpi = 100;
                }
                PrinterModel ticketPrinter1 = new PrinterModel();
                ticketPrinter1.PrinterCodeId = (int)EnumTicketPrinterList.门票打印机Default;
                ticketPrinter1.PrinterName = strPrinterA;
                ticketPrinter1.PrinterDpi = PrinterADpi;
                // Converts the percentage back to a factor, so 125 becomes 1.25. A result of 0 is
                // replaced by 1, so a zero zoom is never saved.
                ticketPrinter1.PrinterZoom = Convert.ToSingle(numericUpDownPrinterZoom.Value / 100);
                if (ticketPrinter1.PrinterZoom == 0)
                {
                    ticketPrinter1.PrinterZoom = 1;
                }
                // When no rotation is selected, SelectedValue is null and Convert.ToSingle returns
                // 0.
                ticketPrinter1.RotateAngle = Convert.ToSingle(cbRoate.SelectedValue);
                ticketPrinter1.TranslateDX = Convert.ToSingle(txtTranslateDX.Value);
                ticketPrinter1.TranslateDY = Convert.ToSingle(txtTranslateDY.Value);
                // Upsert by PrinterCodeId: the first entry with the same code is replaced, and
                // otherwise the new entry is appended. Repeated OK clicks therefore do not add
                // duplicates for this code.
                var item = ticketPrinerList.FindIndex(m => m.PrinterCodeId == ticketPrinter1.PrinterCodeId);
                if (item < 0)
                {
                    ticketPrinerList.Add(ticketPrinter1);
                }
                else
                {
                    ticketPrinerList[item] = ticketPrinter1;
                }
              
            }
            // 第2门票打票机
            if (cbbTicketPrinter2.SelectedIndex >= 0)
            {
                PrinterModel ticketPrinter2 = new PrinterModel();
                ticketPrinter2.PrinterCodeId = (int)EnumTicketPrinterList.门票打印机2;
                ticketPrinter2.PrinterName = cbbTicketPrinter2.SelectedItem.ToString();
                {
                    try
                    {
                        // Same parse rule as for the default printer: on failure the DPI becomes
                        // 100.
                        ticketPrinter2.PrinterDpi = int.Parse(txtTicketPrinterDPI2.Text);
                    }
                    catch
                    {
                        ticketPrinter2.PrinterDpi = 100;
                    }
                    ticketPrinter2.PrinterZoom = Convert.ToSingle(numericUpDownPrinterZoom2.Value / 100);
                    if (ticketPrinter2.PrinterZoom == 0)
                    {
                        ticketPrinter2.PrinterZoom = 1;
                    }
                    ticketPrinter2.RotateAngle = Convert.ToSingle(cbRoate2.SelectedValue);
                    ticketPrinter2.TranslateDX = Convert.ToSingle(txtTranslateDX2.Value);
                    ticketPrinter2.TranslateDY = Convert.ToSingle(txtTranslateDY2.Value);
                    var item = ticketPrinerList.FindIndex(m => m.PrinterCodeId == ticketPrinter2.PrinterCodeId);
                    if (item < 0)
                    {
                        ticketPrinerList.Add(ticketPrinter2);
                    }
                    else
                    {
                        ticketPrinerList[item] = ticketPrinter2;
                    }
                   
                }
            }
           
          
            // Rebuilds the top-level settings from the default printer's name and DPI plus the
            // untouched B and C values loaded in Execute.
            mMode = new UserPrinters(strPrinterA, PrinterADpi, strPrinterB, PrinterBDpi, strPrinterC, PrinterCDpi);

            // The top-level zoom mirrors the default printer's factor and follows the same rule
            // that 0 becomes 1.
            mMode.PrinterZoom = Convert.ToSingle(numericUpDownPrinterZoom.Value / 100);// 打印原始机缩放
            if (mMode.PrinterZoom == 0)
            {
                mMode.PrinterZoom = 1;
            }

            // The same list instance is assigned both to mMode.PrinterList and to
            // FwApplication.ClientTicketPrinterList.
            mMode.PrinterList = ticketPrinerList;
            FwApplication.ClientPrinerts = mMode;
            FwApplication.ClientTicketPrinterList = ticketPrinerList;

            // The checkbox starts ticked. When it is unticked, the settings live only in
            // FwApplication for this session and no file is written.
            if (cbxDefault.Checked)
            {
                //单票打印机
                string strPath = System.Windows.Forms.Application.StartupPath + "\\" + AppConfig.PrinterSetFile;
                // Each of the four files goes through its own delete, create and serialize block.
                // A failure removes only that file and is written to debug output, so the
                // remaining files are still attempted.
                try
                {
                    if (File.Exists(strPath))
                    {
                        File.Delete(strPath);
                    }

                    // The using block closes the stream even if Serialize throws, so the File.Delete
                    // in the catch can remove the file.
                    using (System.IO.FileStream fs = System.IO.File.Create(strPath))
                    {
                    System.Runtime.Serialization.IFormatter iFt = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    iFt.Serialize(fs, mMode);
                    fs.Flush();
                    fs.Close();
                    }
                }
                catch (Exception ex)
                {
                    if (File.Exists(strPath))
                    {
                        File.Delete(strPath);
                    }
                    System.Diagnostics.Debug.WriteLine(ex.StackTrace);
                }
                // Saves the full printer list, including any entries for codes 3 to 6, with the
                // same pattern.
                strPath = System.Windows.Forms.Application.StartupPath + "\\" + AppConfig.TicketPrinterListFile;
                try
                {
                    if (File.Exists(strPath))
                    {
                        File.Delete(strPath);
                    }

                    using (System.IO.FileStream fs = System.IO.File.Create(strPath))
                    {
                    System.Runtime.Serialization.IFormatter iFt = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    iFt.Serialize(fs, ticketPrinerList);
                    fs.Flush();
                    fs.Close();
                    }
                }
                catch (Exception ex)
                {
                    if (File.Exists(strPath))
                    {
                        File.Delete(strPath);
                    }
                    System.Diagnostics.Debug.WriteLine(ex.StackTrace);
                }

                // Serializes FwApplication.PayActionBaseCode, not the payActionBaseCodeList field
                // of this form.
                strPath = System.Windows.Forms.Application.StartupPath + "\\" + AppConfig.PayActionCodeSetFile;
                try
                {
                    if (File.Exists(strPath))
                    {
                        File.Delete(strPath);
                    }

                    using (System.IO.FileStream fs = System.IO.File.Create(strPath))
                    {
                    System.Runtime.Serialization.IFormatter iFt = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    iFt.Serialize(fs, FwApplication.PayActionBaseCode);
                    fs.Flush();
                    fs.Close();
                    }
                }
                catch (Exception ex)
                {
                    if (File.Exists(strPath))
                    {
                        File.Delete(strPath);
                    }
                    System.Diagnostics.Debug.WriteLine(ex.StackTrace);
                }

                // Serializes FwApplication.CardReaderTypeIdBaseCode with the same delete, create
                // and serialize pattern.
                strPath = System.Windows.Forms.Application.StartupPath + "\\" + AppConfig.CardReaderTypeIdSetFile;
                try
                {
                    if (File.Exists(strPath))
                    {
                        File.Delete(strPath);
                    }

                    using (System.IO.FileStream fs = System.IO.File.Create(strPath))
                    {
                    System.Runtime.Serialization.IFormatter iFt = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    iFt.Serialize(fs, FwApplication.CardReaderTypeIdBaseCode);
                    fs.Flush();
                    fs.Close();
                    }
                }
                catch (Exception ex)
                {
                    if (File.Exists(strPath))
                    {
                        File.Delete(strPath);
                    }
                    System.Diagnostics.Debug.WriteLine(ex.StackTrace);
                }
            }
            // Shown after every save, whether or not any file write failed.
            FwApplication.ShowFrameMessage("SubmitSuccess");
            this.Close();
        }
        /// <summary>
        /// 退出按钮
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close ();
        }

        /// <summary>
        /// 窗体离开时执行
        /// </summary>
        private void frmPrinterSetSimple_Leave(object sender, EventArgs e)
        {
            // Without Execute parameters strActionName stays "", so nothing is sent. Otherwise the
            // receiver gets mMode, which is either the loaded settings or the object built by
            // btnOk.
            if (strActionName != "")
            {
                SendCommand(strActionName, mMode, EnumActionMode.Refresh);
            }
        }

        /// <summary>
        /// A4打印机选择后触发
        /// </summary>
        private void cbbPaperPrinter_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 小票打印机选择后触发
        /// </summary>
        private void cbbBillPrinter_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 门票打印机选择后触发
        /// 自动获取
        /// </summary>
        private void cbbTicketPrinter_SelectedValueChanged(object sender, EventArgs e)
        {
            // Compares each WMI printer's DriverName with the selected entry, and the first match
            // wins. When nothing matches, the DPI text keeps its previous value.
            foreach (ManagementObject printerp in printermocs)
            {
                string name = printerp["DriverName"] == null ? string.Empty : printerp["DriverName"].ToString();//显示 名称.
                if (name == cbbTicketPrinter.SelectedItem.ToString())//HorizontalResolution  VerticalResolution
                {
                    try
                    {
                        // A null HorizontalResolution gives empty text, which btnOk later turns
                        // into 100. If reading the property throws, "100" is written directly.
                        var printerdpi = printerp["HorizontalResolution"] == null ? string.Empty : printerp["HorizontalResolution"].ToString();//显示dpi值
                        txtTicketPrinterDPI.Text = printerdpi;
                    }
                    catch (Exception e1)
                    {
                        txtTicketPrinterDPI.Text = "100";
                    }

                    break;
                }
            }
        }

        /// <summary>
        /// Mirrors cbbTicketPrinter_SelectedValueChanged for the second printer and fills
        /// txtTicketPrinterDPI2 by the same first-match rule.
        /// </summary>
        private void cbbTicketPrinter2_SelectedValueChanged(object sender, EventArgs e)
        {
            foreach (ManagementObject printerp in printermocs)
            {
                string name = printerp["DriverName"] == null ? string.Empty : printerp["DriverName"].ToString();//显示 名称.
                if (name == cbbTicketPrinter2.SelectedItem.ToString())//HorizontalResolution  VerticalResolution
                {
                    try
                    {
                        string strPrinterDpi = printerp["HorizontalResolution"] == null ? string.Empty : printerp["HorizontalResolution"].ToString();//显示dpi值

                        txtTicketPrinterDPI2.Text = strPrinterDpi;
                    }
                    catch (Exception e1)
                    {
                        txtTicketPrinterDPI2.Text = "100";
                    }

                    break;
                }
            }
        }

        private void cbbTicketPrinter3_SelectedValueChanged(object sender, EventArgs e)
        {
     
        }

        private void cbbTicketPrinter4_SelectedValueChanged(object sender, EventArgs e)
        {
        
        }

        private void cbbTicketPrinter5_SelectedValueChanged(object sender, EventArgs e)
        {
       
        }

        private void cbbTicketPrinter6_SelectedValueChanged(object sender, EventArgs e)
        {
     
        }

        private void ckPrintBState_CheckedChanged(object sender, EventArgs e)
        {
           
        }

    }
}
