/*
 * Reads the printer settings entered on this form, builds PrinterModel entries keyed by a numeric
 * code id, and publishes them through static FwApplication properties. When the default box is
 * checked, it also writes them to files under the startup folder. btnOk_Click checks three
 * required printers (ticket, bill, plain paper) in that order and stops at the first missing one
 * with a message and focus on its combo box. Every other printer is added only when one is
 * selected. Each entry is merged into the shared ticketPrinerList field by replacing the entry
 * that has the same code id, or appending a new one. The SelectedValueChanged handlers search the
 * WMI objects in printermocs for the chosen driver name and prefill DPI, zoom and X offset, which
 * btnOk_Click later reads back.
 */
using System;
using System.IO;
using System.Windows.Forms;
using celerity.client.mvcframework.Windows.Controls;
using celerity.client.mvcframework.Windows;
using System.Management;
using Global.Common.Model;
using Ticket.Utils;
using PrintedRfidQRCheck;
namespace celerity.client.common.print
{
    public partial class frmPrinterSetSimple : celerity.client.mvcframework.Windows.Controls.Form
    {
        /// <summary>
        /// Runs in a fixed order: slot-1 ticket printer, optional slots 2–6, bill and paper
        /// printers, POS and sale-order printers, the combined UserPrinters model, card reader
        /// settings, the check/RFID config, and then optional persistence. The early returns for
        /// the bill and paper printers come after the ticket slots have been merged. So
        /// ticketPrinerList can already hold new entries even though nothing has been published to
        /// FwApplication yet.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is chosen, and the ticket printer is mandatory.
            if (cbbTicketPrinter.SelectedIndex < 0)
            {
                FwApplication.ShowFrameMessage("请选择票据打印机");
                cbbTicketPrinter.Focus();
                return;
            }

            strPrinterA = cbbTicketPrinter.SelectedItem.ToString();

            try
            {
                // int.Parse throws on empty, non-numeric or out-of-range text, such as "" or
                // "300dpi", and the catch then uses 100 DPI. An empty DPI box left by a selection
                // handler ends up here as 100.
                PrinterADpi = int.Parse(txtTicketPrinterDPI.Text);
            }
            catch
            {
                PrinterADpi = 100;
            }


            PrinterModel ticketPrinter1 = new PrinterModel();
            ticketPrinter1.PrinterCodeId = 1;
            ticketPrinter1.PrinterName = strPrinterA;
            ticketPrinter1.PrinterDpi = PrinterADpi;
            // The control holds a percentage as a decimal and the division happens before the
            // float conversion. For example, 69 becomes 0.69f and 100 becomes 1.0f.
            ticketPrinter1.PrinterZoom = Convert.ToSingle(numericUpDownPrinterZoom.Value / 100);

            // A 0% setting would give zoom 0, so it is replaced with 1 (unscaled).
            if (ticketPrinter1.PrinterZoom == 0)
            {
                ticketPrinter1.PrinterZoom = 1;
            }

            // Convert.ToSingle(object) returns 0 for a null SelectedValue, so no rotation is the
            // result when nothing is bound.
            ticketPrinter1.RotateAngle = Convert.ToSingle(cbRoate.SelectedValue);
            ticketPrinter1.TranslateDX = Convert.ToSingle(txtTranslateDX.Value);
            // DX is taken from the control's Value and DY from its Text, so DY goes through string
            // parsing in the current culture.
            ticketPrinter1.TranslateDY = Convert.ToSingle(txtTranslateDY.Text);
            // FindIndex returns -1 when no entry has code id 1. The merge keeps a single entry per
            // code id, so saving twice replaces the entry rather than duplicating it.
            int fd = ticketPrinerList.FindIndex(a => a.PrinterCodeId == ticketPrinter1.PrinterCodeId);

            if (fd < 0)
            {
                ticketPrinerList.Add(ticketPrinter1);
            }
            else
            {
                ticketPrinerList[fd] = ticketPrinter1;
            }


            #region 票据2
            // Optional slot with code id 2. When no printer is selected, nothing is added and any
            // entry for id 2 already in the list stays there unchanged.
            if (cbbTicketPrinter2.SelectedIndex >= 0)
            {
                PrinterModel ticketPrinter2 = new PrinterModel();

                // Ticket slots use code ids 1 to 6, one per slot, and readers of the list find a
                // slot by this id.
                ticketPrinter2.PrinterCodeId = 2;
                ticketPrinter2.PrinterName = cbbTicketPrinter2.SelectedItem.ToString();
                try
                {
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
                ticketPrinter2.TranslateDY = Convert.ToSingle(txtTranslateDY2.Text);
                int fd2 = ticketPrinerList.FindIndex(a => a.PrinterCodeId == ticketPrinter2.PrinterCodeId);

                if (fd2 < 0)
                {
                    ticketPrinerList.Add(ticketPrinter2);
                }
                else
                {
                    ticketPrinerList[fd2] = ticketPrinter2;
                }

            }
            #endregion
            #region 票据3
            // Slot 3 follows the same steps as slot 2, with its own controls and code id 3.
            if (cbbTicketPrinter3.SelectedIndex >= 0)
            {
                PrinterModel ticketPrinter3 = new PrinterModel();

                ticketPrinter3.PrinterCodeId = 3;
                ticketPrinter3.PrinterName = cbbTicketPrinter3.SelectedItem.ToString();
                try
                {
                    ticketPrinter3.PrinterDpi = int.Parse(txtTicketPrinterDPI3.Text);
                }
                catch
                {
                    ticketPrinter3.PrinterDpi = 100;
                }
                ticketPrinter3.PrinterZoom = Convert.ToSingle(numericUpDownPrinterZoom3.Value / 100);

                if (ticketPrinter3.PrinterZoom == 0)
                {
                    ticketPrinter3.PrinterZoom = 1;
                }

                ticketPrinter3.RotateAngle = Convert.ToSingle(cbRoate3.SelectedValue);
                ticketPrinter3.TranslateDX = Convert.ToSingle(txtTranslateDX3.Value);
                ticketPrinter3.TranslateDY = Convert.ToSingle(txtTranslateDY3.Text);
                int fd3 = ticketPrinerList.FindIndex(a => a.PrinterCodeId == ticketPrinter3.PrinterCodeId);

                if (fd3 < 0)
                {
                    ticketPrinerList.Add(ticketPrinter3);
                }
                else
                {
                    ticketPrinerList[fd3] = ticketPrinter3;
                }

            }
            #endregion
            #region 票据4
            // Slot 4 uses code id 4. The fallbacks are the same: 100 DPI on a parse failure and
            // zoom 1 when the percentage is 0.
            if (cbbTicketPrinter4.SelectedIndex >= 0)
            {
                PrinterModel ticketPrinter4 = new PrinterModel();

                ticketPrinter4.PrinterCodeId = 4;
                ticketPrinter4.PrinterName = cbbTicketPrinter4.SelectedItem.ToString();
                try
                {
                    ticketPrinter4.PrinterDpi = int.Parse(txtTicketPrinterDPI4.Text);
                }
                catch
                {
                    ticketPrinter4.PrinterDpi = 100;
                }
                ticketPrinter4.PrinterZoom = Convert.ToSingle(numericUpDownPrinterZoom4.Value / 100);

                if (ticketPrinter4.PrinterZoom == 0)
                {
                    ticketPrinter4.PrinterZoom = 1;
                }

                ticketPrinter4.RotateAngle = Convert.ToSingle(cbRoate4.SelectedValue);
                ticketPrinter4.TranslateDX = Convert.ToSingle(txtTranslateDX4.Value);
                ticketPrinter4.TranslateDY = Convert.ToSingle(txtTranslateDY4.Text);
                int fd4 = ticketPrinerList.FindIndex(a => a.PrinterCodeId == ticketPrinter4.PrinterCodeId);

                if (fd4 < 0)
                {
                    ticketPrinerList.Add(ticketPrinter4);
                }
                else
                {
                    ticketPrinerList[fd4] = ticketPrinter4;
                }

            }
            #endregion
            #region 票据5
            // Slot 5 uses code id 5 and its own set of controls.
            if (cbbTicketPrinter5.SelectedIndex >= 0)
            {
                PrinterModel ticketPrinter5 = new PrinterModel();

                ticketPrinter5.PrinterCodeId = 5;
                ticketPrinter5.PrinterName = cbbTicketPrinter5.SelectedItem.ToString();
                try
                {
                    ticketPrinter5.PrinterDpi = int.Parse(txtTicketPrinterDPI5.Text);
                }
                catch
                {
                    ticketPrinter5.PrinterDpi = 100;
                }
                ticketPrinter5.PrinterZoom = Convert.ToSingle(numericUpDownPrinterZoom5.Value / 100);

                if (ticketPrinter5.PrinterZoom == 0)
                {
                    ticketPrinter5.PrinterZoom = 1;
                }

                ticketPrinter5.RotateAngle = Convert.ToSingle(cbRoate5.SelectedValue);
                ticketPrinter5.TranslateDX = Convert.ToSingle(txtTranslateDX5.Value);
                ticketPrinter5.TranslateDY = Convert.ToSingle(txtTranslateDY5.Text);
                int fd5 = ticketPrinerList.FindIndex(a => a.PrinterCodeId == ticketPrinter5.PrinterCodeId);

                if (fd5 < 0)
                {
                    ticketPrinerList.Add(ticketPrinter5);
                }
                else
                {
                    ticketPrinerList[fd5] = ticketPrinter5;
                }

            }
            #endregion
            #region 票据6
            // Slot 6 uses code id 6, the last of the ticket slots.
            if (cbbTicketPrinter6.SelectedIndex >= 0)
            {
                PrinterModel ticketPrinter6 = new PrinterModel();

                ticketPrinter6.PrinterCodeId = 6;
                ticketPrinter6.PrinterName = cbbTicketPrinter6.SelectedItem.ToString();
                try
                {
                    ticketPrinter6.PrinterDpi = int.Parse(txtTicketPrinterDPI6.Text);
                }
                catch
                {
                    ticketPrinter6.PrinterDpi = 100;
                }
                ticketPrinter6.PrinterZoom = Convert.ToSingle(numericUpDownPrinterZoom6.Value / 100);

                if (ticketPrinter6.PrinterZoom == 0)
                {
                    ticketPrinter6.PrinterZoom = 1;
                }

                ticketPrinter6.RotateAngle = Convert.ToSingle(cbRoate6.SelectedValue);
                ticketPrinter6.TranslateDX = Convert.ToSingle(txtTranslateDX6.Value);
                ticketPrinter6.TranslateDY = Convert.ToSingle(txtTranslateDY6.Text);
                int fd6 = ticketPrinerList.FindIndex(a => a.PrinterCodeId == ticketPrinter6.PrinterCodeId);

                if (fd6 < 0)
                {
                    ticketPrinerList.Add(ticketPrinter6);
                }
                else
                {
                    ticketPrinerList[fd6] = ticketPrinter6;
                }

            }
            #endregion
            // The bill printer is required. It is stored in the strPrinterB and PrinterBDpi fields
            // rather than in ticketPrinerList.
            if (cbbBillPrinter.SelectedIndex < 0)
            {
                FwApplication.ShowFrameMessage("请选择单证打印机");
                cbbBillPrinter.Focus();
                return;
            }

            strPrinterB = cbbBillPrinter.SelectedItem.ToString();

            try
            {
                // If parsing fails, the bill printer falls back to 100 DPI.
                PrinterBDpi = int.Parse(txtBillPrinterDPI.Text);
            }
            catch
            {
                PrinterBDpi = 100;
            }

            // The plain-paper printer is required and is checked only after the bill printer
            // passes.
            if (cbbPaperPrinter.SelectedIndex < 0)
            {
                FwApplication.ShowFrameMessage("请选择普通纸打印机");
                cbbPaperPrinter.Focus();
                return;
            }

            strPrinterC = cbbPaperPrinter.SelectedItem.ToString();

            try
            {
                // If parsing fails, the plain-paper printer falls back to 100 DPI.
                PrinterCDpi = int.Parse(txtPaperPrinterDPI.Text);
            }
            catch
            {
                PrinterCDpi = 100;
            }

            // The POS printer uses code id 10. Its PrinterDpi field holds the number from
            // txtPosPrintWidth rather than a resolution, and zoom, rotation and offsets are left
            // at their defaults.
            if (cbbPosPrinter.SelectedIndex >= 0)
            {
                PrinterModel posPrinter10 = new PrinterModel();
                posPrinter10.PrinterCodeId = 10;
                posPrinter10.PrinterName = cbbPosPrinter.SelectedItem.ToString();

                try
                {
                    posPrinter10.PrinterDpi = int.Parse(txtPosPrintWidth.Text);
                }
                catch
                {
                    // Empty or unparsable width text gives 58.
                    posPrinter10.PrinterDpi = 58;
                }
                int fd10 = ticketPrinerList.FindIndex(a => a.PrinterCodeId == posPrinter10.PrinterCodeId);

                if (fd10 < 0)
                {
                    ticketPrinerList.Add(posPrinter10);
                }
                else
                {
                    ticketPrinerList[fd10] = posPrinter10;
                }


            }

            // The sale-order printer uses code id 11. Its PrinterDpi field holds the number typed
            // into txtSaleOrderPrintCount.
            if (cbSaleOrderPrinter.SelectedIndex >= 0)
            {
                PrinterModel posPrinter11 = new PrinterModel();
                posPrinter11.PrinterCodeId = 11;
                posPrinter11.PrinterName = cbSaleOrderPrinter.SelectedItem.ToString();

                try
                {
                    posPrinter11.PrinterDpi = int.Parse(txtSaleOrderPrintCount.Text);
                }
                catch
                {
                    // Unparsable count text gives 1.
                    posPrinter11.PrinterDpi = 1;
                }
                int fd11 = ticketPrinerList.FindIndex(a => a.PrinterCodeId == posPrinter11.PrinterCodeId);

                if (fd11 < 0)
                {
                    ticketPrinerList.Add(posPrinter11);
                }
                else
                {
                    ticketPrinerList[fd11] = posPrinter11;
                }


            }

            // Combines the three required printers (ticket, bill, paper) with their DPIs. mMode is
            // also the object the Leave handler sends.
            mMode = new UserPrinters(strPrinterA, PrinterADpi, strPrinterB, PrinterBDpi, strPrinterC, PrinterCDpi);

            mMode.PrinterBSatate = ckPrintBState.Checked;
            mMode.PrinterDSatate = ckIsCheckBox.Checked;
            mMode.PrinterESatate = ckCashBox.Checked;
            FwApplication.IsCashBox = ckCashBox.Checked;
            // The overall zoom reuses the slot-1 ticket control, with the same 0-to-1 replacement.
            // For example, 0% gives 1 and 85% gives 0.85.
            mMode.PrinterZoom = Convert.ToSingle(numericUpDownPrinterZoom.Value / 100);

            if (mMode.PrinterZoom == 0)
            {
                mMode.PrinterZoom = 1;
            }
            // The same ticketPrinerList is assigned both to the model and to
            // FwApplication.ClientTicketPrinterList.
            mMode.PrinterList = ticketPrinerList;
            FwApplication.ClientPrinerts = mMode;
            FwApplication.ClientTicketPrinterList = ticketPrinerList;
            // A direct cast: if an item is selected but is not a Tb_SysBaseCode, this throws. With
            // no selection it is null, and the F_CodeMark/F_IsLeaf writes below are then skipped
            // for the card reader.
            FwApplication.PayActionBaseCode = (Ticket.Model.Tb_SysBaseCode)cbPayActionBaseCode.SelectedItem;
            // The same direct-cast rule applies to the card reader type selection.
            FwApplication.CardReaderTypeIdBaseCode = (Ticket.Model.Tb_SysBaseCode)cbCardReaderTypeId.SelectedItem;
            // F_CodeMark receives the selected serial port text, but only when both a reader type
            // and a port are selected.
            if (FwApplication.CardReaderTypeIdBaseCode != null && cbRfidCom.SelectedItem != null)
            {
                FwApplication.CardReaderTypeIdBaseCode.F_CodeMark = cbRfidCom.SelectedItem.ToString();
            }
            // F_IsLeaf carries the checkbox state on the selected reader type.
            if (FwApplication.CardReaderTypeIdBaseCode != null)
                FwApplication.CardReaderTypeIdBaseCode.F_IsLeaf = checkBoxIsDialogValidPrinter.Checked;//是否验证卡机
            // A new config object is built on every save, so the config fields set below that are
            // not assigned keep the defaults of CheckRfidQrConfig.
            CheckRfidQrConfig config = new CheckRfidQrConfig();
            config.CheckLogPath = txtCheckLogPath.Text.Trim();
            // Trim makes an all-blank path count as empty, and it then becomes the log folder
            // under the startup path.
            if (config.CheckLogPath.Length == 0)
            {
                config.CheckLogPath = Application.StartupPath + "\\log";
            }
            config.IsPrintedCheck = checkBoxIsPrintedCheck.Checked;
            config.IsPrintCheckMark = checkBoxIsPrintCheckMark.Checked;
            config.IsCheckErrorStop = checkBoxIsCheckErrorStop.Checked;
            // Convert.ToInt32 on a decimal rounds to the nearest integer, with halves going to
            // even. For example, 2.5 gives 2 and 3.5 gives 4.
            config.StopWaitSecond = Convert.ToInt32(numericUpDownStopWaitSecond.Value);
            config.IsWriteDebugInfo = checkBoxIsWriteDebugInfo.Checked;
            config.IsValidPrinterStatus = checkBoxIsValidPrinterStatus.Checked;
            // The check-mark printer uses code id 21 with a fixed 200 DPI. It is stored only on
            // the config, never in ticketPrinerList.
            if (comboBoxCheckMarkPrinter.SelectedIndex >= 0)
            {
                PrinterModel CheckMarkPrinter = new PrinterModel();
                CheckMarkPrinter.PrinterCodeId = 21;
                CheckMarkPrinter.PrinterName = comboBoxCheckMarkPrinter.SelectedItem.ToString();
                CheckMarkPrinter.PrinterDpi = 200;
                CheckMarkPrinter.PrinterZoom = Convert.ToSingle(numericUpDownCheckMarkPrinterZoom.Value / 100);

                if (CheckMarkPrinter.PrinterZoom == 0)
                {
                    CheckMarkPrinter.PrinterZoom = 1;
                }

                CheckMarkPrinter.RotateAngle = Convert.ToSingle(comboBoxCheckMarkPrinterRoate.SelectedValue);
                CheckMarkPrinter.TranslateDX = Convert.ToSingle(numericUpDownCheckMarkPrinterTranslateDX.Value);
                CheckMarkPrinter.TranslateDY = Convert.ToSingle(numericUpDownCheckMarkPrinterTranslateDY.Text);
                config.CheckMarkPrinter = CheckMarkPrinter;
            }
            // Convert.ToByte(object) gives 0 for a null SelectedValue and throws when the value is
            // outside 0–255.
            config.CheckRfidQrCheckOrder = Convert.ToByte(comboBoxCheckRfidQrCheckOrder.SelectedValue);
            config.CheckRfidTypeId = Convert.ToByte(comboBoxCheckRfidTypeId.SelectedValue);
            // When no port is selected, the first listed port is used. When the list is empty,
            // CheckRfidCom keeps the config default.
            if (comboBoxCheckRfidCom.SelectedItem == null)
            {
                if (comboBoxCheckRfidCom.Items.Count > 0)
                {
                    config.CheckRfidCom = comboBoxCheckRfidCom.Items[0].ToString();
                }
            }
            else
            {
                config.CheckRfidCom = comboBoxCheckRfidCom.SelectedItem.ToString();
            }
            // The QR scanner type and port are resolved the same way as the RFID check type and
            // port above.
            config.CheckQrScanTypeId = Convert.ToByte(comboBoxCheckQrSacnTypeId.SelectedValue);
            if (comboBoxCheckQrSacnCom.SelectedItem == null)
            {
                if (comboBoxCheckQrSacnCom.Items.Count > 0)
                {
                    config.CheckQrScanCom = comboBoxCheckQrSacnCom.Items[0].ToString();
                }
            }
            else
            {
                config.CheckQrScanCom = comboBoxCheckQrSacnCom.SelectedItem.ToString();
            }
            // The RFID init mark printer uses code id 22 with fixed DPI 200 and zoom 1. Like id
            // 21, it goes only on the config.
            if (comboBoxIniRfidMarkPrinter.SelectedIndex >= 0)
            {
                PrinterModel IniRfidMarkPrinter = new PrinterModel();
                IniRfidMarkPrinter.PrinterCodeId = 22;
                IniRfidMarkPrinter.PrinterName = comboBoxIniRfidMarkPrinter.SelectedItem.ToString();
                IniRfidMarkPrinter.PrinterDpi = 200;
                IniRfidMarkPrinter.PrinterZoom = 1;
                config.IniRfidMarkPrinter = IniRfidMarkPrinter;
            }
            // The init RFID port uses the same fallback to the first item when nothing is
            // selected.
            if (comboBoxIniRfidCom.SelectedItem == null)
            {
                if (comboBoxIniRfidCom.Items.Count > 0)
                {
                    config.IniRfidCom = comboBoxIniRfidCom.Items[0].ToString();
                }
            }
            else
            {
                config.IniRfidCom = comboBoxIniRfidCom.SelectedItem.ToString();
            }
            config.IniRfidTypeId = Convert.ToByte(comboBoxIniRfidTypeId.SelectedValue);
            config.IsIniRfid = checkBoxIsIniRfid.Checked;
            config.IsIniRfidPrintMark = checkBoxIsIniRfidPrintMark.Checked;
            // The config has to be assigned before the next call and before the file write below,
            // which serializes FwApplication.ClientCheckRfidQrConfig.
            FwApplication.ClientCheckRfidQrConfig = config;
            // This call runs whether or not cbxDefault is checked, after every FwApplication
            // setting above has been assigned.
            FwApplication.HandOnClientSettings(Application.StartupPath);
            // Files are written only when this box is checked. Otherwise the save changes only the
            // in-memory FwApplication values.
            if (cbxDefault.Checked)
            {
                // Each file lives directly in the application's startup folder, under a name taken
                // from AppConfig.
                string path = Application.StartupPath + "\\" + AppConfig.PrinterSetFile;

                try
                {
                    // Deleting first means that a failed write leaves no file at all rather than
                    // the previous one, because the catch also deletes any partial file.
                    if (File.Exists(path))//判断文件是否存在
                    {
                        File.Delete(path);//存在则删除
                    }

                    // The using block closes fs even if Serialize throws, so the File.Delete in
                    // the catch can remove the file.
                    using (FileStream fs = File.Create(path))//创建文件
                    {
                    System.Runtime.Serialization.IFormatter formatter =
                        new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    // BinaryFormatter writes the whole object graph of mMode, so every type it
                    // reaches must be marked serializable.
                    formatter.Serialize(fs, mMode);
                    fs.Flush();
                    fs.Close();
                    }
                }
                catch (Exception exp)
                {
                    if (File.Exists(path))//判断文件是否存在
                    {
                        File.Delete(path);//存在则删除
                    }
                    System.Diagnostics.Debug.WriteLine(exp.StackTrace);
                }
                #region
                // The printer list is stored as its own file, separately from the UserPrinters
                // model that also references it.
                path = Application.StartupPath + "\\" + AppConfig.TicketPrinterListFile;

                try
                {
                    if (File.Exists(path))//判断文件是否存在
                    {
                        File.Delete(path);//存在则删除
                    }

                    using (FileStream fs = File.Create(path))//创建文件
                    {
                    System.Runtime.Serialization.IFormatter formatter =
                        new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    formatter.Serialize(fs, ticketPrinerList);
                    fs.Flush();
                    fs.Close();
                    }
                }
                catch (Exception exp)
                {
                    if (File.Exists(path))//判断文件是否存在
                    {
                        File.Delete(path);//存在则删除
                    }
                    System.Diagnostics.Debug.WriteLine(exp.StackTrace);
                }
                #endregion
                #region
                // Stores the pay action code object exactly as it was selected in
                // cbPayActionBaseCode.
                path = Application.StartupPath + "\\" + AppConfig.PayActionCodeSetFile;

                try
                {
                    if (File.Exists(path))//判断文件是否存在
                    {
                        File.Delete(path);//存在则删除
                    }

                    using (FileStream fs = File.Create(path))//创建文件
                    {
                    System.Runtime.Serialization.IFormatter formatter =
                        new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    formatter.Serialize(fs, FwApplication.PayActionBaseCode);
                    fs.Flush();
                    fs.Close();
                    }
                }
                catch (Exception exp)
                {
                    if (File.Exists(path))//判断文件是否存在
                    {
                        File.Delete(path);//存在则删除
                    }
                    System.Diagnostics.Debug.WriteLine(exp.StackTrace);
                }
                #endregion
                #region
                // Stores the card reader code object, including the F_CodeMark and F_IsLeaf values
                // set above.
                path = Application.StartupPath + "\\" + AppConfig.CardReaderTypeIdSetFile;

                try
                {
                    if (File.Exists(path))//判断文件是否存在
                    {
                        File.Delete(path);//存在则删除
                    }

                    using (FileStream fs = File.Create(path))//创建文件
                    {
                    System.Runtime.Serialization.IFormatter formatter =
                        new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    formatter.Serialize(fs, FwApplication.CardReaderTypeIdBaseCode);
                    fs.Flush();
                    fs.Close();
                    }
                }
                catch (Exception exp)
                {
                    if (File.Exists(path))//判断文件是否存在
                    {
                        File.Delete(path);//存在则删除
                    }
                    System.Diagnostics.Debug.WriteLine(exp.StackTrace);
                }
                #endregion
                #region
                // Unlike the other four files, this one is written as JSON text.
                path = Application.StartupPath + "\\" + AppConfig.CheckRfidQRConfigFile;

                try
                {
                    if (File.Exists(path))//判断文件是否存在
                    {
                        File.Delete(path);//存在则删除
                    }
                    string message = JSON.SerializeByJsonNet<CheckRfidQrConfig>(FwApplication.ClientCheckRfidQrConfig);

                    // The writer is opened in append mode, but the file was deleted just above, so
                    // the file contains only this message.
                    StreamWriter sw = new StreamWriter(path, true);
                    sw.Write(message);
                    sw.Close();
                }
                catch (Exception exp)
                {
                    if (File.Exists(path))//判断文件是否存在
                    {
                        File.Delete(path);//存在则删除
                    }
                    System.Diagnostics.Debug.WriteLine(exp.StackTrace);
                }
                #endregion
            }

            // This is shown after the save block even if any file write failed, because those
            // failures were caught above.
            FwApplication.ShowFrameMessage("SubmitSuccess");
            FwApplication.AppInstance.SendPcInfoEmail("打印机设置！"); 
            // Closing happens last, after all settings have been published and written.
            this.Close();
        }

        /// <summary>
        /// Closes without reading any control, so nothing is merged, published or written.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Sends whatever mMode currently holds, using the Add action mode, but only when
        /// strActionName differs from the empty string.
        /// </summary>
        private void frmPrinterSetSimple_Leave(object sender, EventArgs e)
        {
            if (strActionName != "")
                base.SendCommand(strActionName, mMode, EnumActionMode.Add);
        }


        /// <summary>
        /// When no WMI printer data was loaded, the DPI box is set to "100" and no search is made.
        /// </summary>
        private void cbbPaperPrinter_SelectedValueChanged(object sender, EventArgs e)
        {
            if (printermocs == null)
            {
                txtPaperPrinterDPI.Text = "100";
                return;
            }

            foreach (ManagementObject mo in printermocs)
            {
                // A printer without a DriverName compares as the empty string, so it matches only
                // an empty selection.
                string DriverName = mo["DriverName"] == null ? string.Empty : mo["DriverName"].ToString();
                // The match is an exact, case-sensitive comparison with the selected item's text.
                // If no printer matches, the DPI box keeps its previous text.
                if (DriverName == cbbPaperPrinter.SelectedItem.ToString())
                {
                    try
                    {
                        // A null HorizontalResolution leaves the box empty, and btnOk_Click then
                        // falls back to 100 DPI when parsing it.
                        string strPrinterResolution = mo["HorizontalResolution"] == null ? string.Empty : mo["HorizontalResolution"].ToString();
                        txtPaperPrinterDPI.Text = strPrinterResolution;
                    }
                    catch (Exception)
                    {
                        txtPaperPrinterDPI.Text = "100";
                    }
                    // Only the first matching printer is used.
                    break;
                }
            }
        }

        /// <summary>
        /// Same lookup as the paper printer, filling the bill printer's DPI box.
        /// </summary>
        private void cbbBillPrinter_SelectedValueChanged(object sender, EventArgs e)
        {
            if (printermocs == null)
            {
                txtBillPrinterDPI.Text = "100";
                return;
            }

            foreach (ManagementObject mo in printermocs)
            {
                string DriverName = mo["DriverName"] == null ? string.Empty : mo["DriverName"].ToString();
                if (DriverName == cbbBillPrinter.SelectedItem.ToString())
                {
                    try
                    {
                        // If the resolution is missing, the bill DPI box is left empty, and
                        // btnOk_Click then resolves it to 100.
                        string strPrinterResolution = mo["HorizontalResolution"] == null ? string.Empty : mo["HorizontalResolution"].ToString();
                        txtBillPrinterDPI.Text = strPrinterResolution;
                    }
                    catch (Exception)
                    {
                        txtBillPrinterDPI.Text = "100";
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Zoom and X offset are reset to 100% and 0 before the lookup. That way a printer with no
        /// WMI match, or missing data, still gets neutral values, while the DPI text keeps its
        /// earlier value.
        /// </summary>
        private void cbbTicketPrinter_SelectedValueChanged(object sender, EventArgs e)
        {
            numericUpDownPrinterZoom.Value = 100;
            txtTranslateDX.Value = 0;

            if (printermocs == null) return;

            foreach (ManagementObject mo in printermocs)
            {
                string DriverName = mo["DriverName"] == null ? string.Empty : mo["DriverName"].ToString();

                if (DriverName == cbbTicketPrinter.SelectedItem.ToString())
                {
                    decimal defaultScale = 100;
                    decimal defaultTranslate = 0;
                    try
                    {
                        string dm = DriverName.ToLower();
                        // When the lowercased driver name contains both substrings tested here,
                        // the defaults become 69% zoom and offset 17. btnOk_Click turns these into
                        // PrinterZoom 0.69 and TranslateDX 17.
                        if (dm.Contains("boca") && dm.Contains("300"))
                        {
                            defaultScale = 69;
                            defaultTranslate = 17;
                        }

                        numericUpDownPrinterZoom.Value = defaultScale;
                        txtTranslateDX.Value = defaultTranslate;
                        string strPrinterResolution = mo["HorizontalResolution"] == null ? string.Empty : mo["HorizontalResolution"].ToString();
                        txtTicketPrinterDPI.Text = strPrinterResolution;

                    }
                    catch (Exception)
                    {
                        // On any exception, the chosen defaults are applied again and the DPI box
                        // is set to "100".
                        numericUpDownPrinterZoom.Value = defaultScale;
                        txtTranslateDX.Value = defaultTranslate;

                        txtTicketPrinterDPI.Text = "100";
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Same prefill for ticket slot 2: neutral reset, driver-name match, special 69/17
        /// defaults, and the resolution copied into the slot-2 DPI box.
        /// </summary>
        private void cbbTicketPrinter2_SelectedValueChanged(object sender, EventArgs e)
        {
            numericUpDownPrinterZoom2.Value = 100;
            txtTranslateDX2.Value = 0;

            if (printermocs == null) return;

            foreach (ManagementObject mo in printermocs)
            {
                string DriverName = mo["DriverName"] == null ? string.Empty : mo["DriverName"].ToString();

                if (DriverName == cbbTicketPrinter2.SelectedItem.ToString())
                {
                    decimal defaultScale = 100;
                    decimal defaultTranslate = 0;
                    try
                    {
                        string dm = DriverName.ToLower();
                        // Applies the same substring test and 69/17 defaults as slot 1.
                        if (dm.Contains("boca") && dm.Contains("300"))
                        {
                            defaultScale = 69;
                            defaultTranslate = 17;
                        }

                        numericUpDownPrinterZoom2.Value = defaultScale;
                        txtTranslateDX2.Value = defaultTranslate;
                        string strPrinterResolution = mo["HorizontalResolution"] == null ? string.Empty : mo["HorizontalResolution"].ToString();
                        txtTicketPrinterDPI2.Text = strPrinterResolution;

                    }
                    catch (Exception)
                    {
                        numericUpDownPrinterZoom2.Value = defaultScale;
                        txtTranslateDX2.Value = defaultTranslate;

                        txtTicketPrinterDPI2.Text = "100";
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Same prefill for ticket slot 3, writing to the slot-3 zoom, offset and DPI controls.
        /// </summary>
        private void cbbTicketPrinter3_SelectedValueChanged(object sender, EventArgs e)
        {
            numericUpDownPrinterZoom3.Value = 100;
            txtTranslateDX3.Value = 0;

            if (printermocs == null) return;

            foreach (ManagementObject mo in printermocs)
            {
                string DriverName = mo["DriverName"] == null ? string.Empty : mo["DriverName"].ToString();

                if (DriverName == cbbTicketPrinter3.SelectedItem.ToString())
                {
                    decimal defaultScale = 100;
                    decimal defaultTranslate = 0;
                    try
                    {
                        string dm = DriverName.ToLower();
                        // Applies the same substring test and 69/17 defaults as slot 1.
                        if (dm.Contains("boca") && dm.Contains("300"))
                        {
                            defaultScale = 69;
                            defaultTranslate = 17;
                        }

                        numericUpDownPrinterZoom3.Value = defaultScale;
                        txtTranslateDX3.Value = defaultTranslate;
                        string strPrinterResolution = mo["HorizontalResolution"] == null ? string.Empty : mo["HorizontalResolution"].ToString();
                        txtTicketPrinterDPI3.Text = strPrinterResolution;

                    }
                    catch (Exception)
                    {
                        numericUpDownPrinterZoom3.Value = defaultScale;
                        txtTranslateDX3.Value = defaultTranslate;

                        txtTicketPrinterDPI3.Text = "100";
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Same prefill for ticket slot 4, writing to the slot-4 zoom, offset and DPI controls.
        /// </summary>
        private void cbbTicketPrinter4_SelectedValueChanged(object sender, EventArgs e)
        {
            numericUpDownPrinterZoom4.Value = 100;
            txtTranslateDX4.Value = 0;

            if (printermocs == null) return;

            foreach (ManagementObject mo in printermocs)
            {
                string DriverName = mo["DriverName"] == null ? string.Empty : mo["DriverName"].ToString();

                if (DriverName == cbbTicketPrinter4.SelectedItem.ToString())
                {
                    decimal defaultScale = 100;
                    decimal defaultTranslate = 0;
                    try
                    {
                        string dm = DriverName.ToLower();
                        // Applies the same substring test and 69/17 defaults as slot 1.
                        if (dm.Contains("boca") && dm.Contains("300"))
                        {
                            defaultScale = 69;
                            defaultTranslate = 17;
                        }

                        numericUpDownPrinterZoom4.Value = defaultScale;
                        txtTranslateDX4.Value = defaultTranslate;
                        string strPrinterResolution = mo["HorizontalResolution"] == null ? string.Empty : mo["HorizontalResolution"].ToString();
                        txtTicketPrinterDPI4.Text = strPrinterResolution;

                    }
                    catch (Exception)
                    {
                        numericUpDownPrinterZoom4.Value = defaultScale;
                        txtTranslateDX4.Value = defaultTranslate;

                        // If the lookup throws, the slot-4 DPI box falls back to "100", which
                        // btnOk_Click then parses as 100.
                        txtTicketPrinterDPI4.Text = "100";
                    }
                    break;
                }
            }
        }
    }
}
