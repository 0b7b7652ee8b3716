/*
 * Fills the printer-settings form from the selected printer and keeps its option check boxes
 * consistent. When a ticket or mark printer is picked, its handler scans the shared printermocs
 * collection for an entry whose DriverName equals the combo text, then sets the zoom and
 * horizontal offset controls, and for ticket printers the DPI box. Each handler resets zoom to 100
 * and offset to 0 first, so a missing collection or an unmatched name leaves those defaults. Other
 * handlers pair check boxes, fill a log folder path, set a load-time tooltip and release designer
 * components.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using celerity.client.mvcframework.Windows.Controls;
using Global.Common.Model;
using System.Management;
using System.Drawing.Printing;
using Ticket.Model;

namespace celerity.client.common.print
{
    /// <summary>
    /// 检票设置窗体
    /// </summary>
    public partial class frmPrinterSetSimple : celerity.client.mvcframework.Windows.Controls.Form
    {
        /// <summary>
        /// 票张打印机选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbbTicketPrinter5_SelectedValueChanged(object sender, EventArgs e)
        {
            // Reset before the lookup so values from a previously selected printer never survive
            // when printermocs is null or no entry matches.
            numericUpDownPrinterZoom5.Value = 100;
            txtTranslateDX5.Value = 0;
            if (printermocs != null)
            {
                string printname = "";
                decimal zoom=100;
                decimal translatedx=0;
                // Matching is on the driver name, not the queue name, and is an exact,
                // case-sensitive comparison with the combo's displayed text.
                foreach (ManagementObject p in printermocs)
                {
                    printname = p["DriverName"] == null ? string.Empty : p["DriverName"].ToString();
                    if (printname == cbbTicketPrinter5.SelectedItem.ToString())
                    {
                        zoom = 100M;
                        translatedx = 0;
                        try
                        {
                            // Lowercasing makes the substring test case-insensitive. A name
                            // containing both "boca" and "300" in any case gets zoom 69 and offset
                            // 17; any other name keeps 100 and 0.
                            string lowprintname = printname.ToLower();
                            if (lowprintname.Contains("boca") && lowprintname.Contains("300"))
                            {
                                zoom = 69M;
                                translatedx = 17;
                            }
                            numericUpDownPrinterZoom5.Value = zoom;
                            txtTranslateDX5.Value = translatedx;

                            // A missing HorizontalResolution property yields an empty DPI box
                            // rather than an exception.
                            string dpi = p["HorizontalResolution"] == null ? string.Empty : p["HorizontalResolution"].ToString();

                            txtTicketPrinterDPI5.Text = dpi;

                        }
                        catch (System.Exception)
                        {
                            // If assigning a NumericUpDown value throws, for example because it
                            // falls outside the control's Minimum/Maximum, the locals are
                            // reapplied and DPI falls back to the text "100".
                            numericUpDownPrinterZoom5.Value = zoom;
                            txtTranslateDX5.Value = translatedx;

                            txtTicketPrinterDPI5.Text = "100";

                        }
                        // Stops at the first matching entry, so if several objects share a driver
                        // name only the first one in enumeration order is used.
                        break;
                    }
                }

            }

        }

        /// <summary>
        /// 票张打印机选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbbTicketPrinter6_SelectedValueChanged(object sender, EventArgs e)
        {
            // Same lookup and defaults as the first ticket printer handler, applied to the second
            // ticket printer's zoom, offset and DPI controls.
            numericUpDownPrinterZoom6.Value =100;
            txtTranslateDX6.Value = 0;
            if (printermocs != null)
            {
                string printname = "";
                decimal zoom=100;
                decimal translatedx=0;
                foreach (ManagementObject p in printermocs)
                {
                    printname = p["DriverName"] == null ? string.Empty : p["DriverName"].ToString();
                    if (printname == cbbTicketPrinter6.SelectedItem.ToString())
                    {
                        zoom = 100M;
                        translatedx = 0;
                        try
                        {
                            string lowprintname = printname.ToLower();
                            if (lowprintname.Contains("boca") && lowprintname.Contains("300"))
                            {
                                zoom = 69M;
                                translatedx = 17;
                            }
                            numericUpDownPrinterZoom6.Value = zoom;
                            txtTranslateDX6.Value = translatedx;

                            string dpi = p["HorizontalResolution"] == null ? string.Empty : p["HorizontalResolution"].ToString();

                            txtTicketPrinterDPI6.Text = dpi;

                        }
                        catch (System.Exception)
                        {
                            numericUpDownPrinterZoom6.Value = zoom;
                            txtTranslateDX6.Value = translatedx;

                            txtTicketPrinterDPI6.Text = "100";

                        }
                        break;
                    }
                }

            }

        }

        /// <summary>
        /// 标记打印机选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxCheckMarkPrinter_SelectedValueChanged(object sender, EventArgs e)
        {
            // Mark printer handling sets only zoom and offset; no DPI box is filled for this
            // printer.
            numericUpDownCheckMarkPrinterZoom.Value = 100;
            numericUpDownCheckMarkPrinterTranslateDX.Value = 0;
            if (printermocs != null)
            {
                string printname = "";
                decimal zoom = 100;
                decimal translatedx = 0;
                foreach (ManagementObject p in printermocs)
                {
                    printname = p["DriverName"] == null ? string.Empty : p["DriverName"].ToString();
                    if (printname == comboBoxCheckMarkPrinter.SelectedItem.ToString())
                    {
                        zoom = 100M;
                        translatedx = 0;
                        try
                        {
                            string lowprintname = printname.ToLower();
                            // Same case-insensitive substring rule as the ticket printers: both
                            // substrings give 69 and 17, otherwise 100 and 0.
                            if (lowprintname.Contains("boca") && lowprintname.Contains("300"))
                            {
                                zoom = 69M;
                                translatedx = 17;
                            }
                            numericUpDownCheckMarkPrinterZoom.Value = zoom;
                            numericUpDownCheckMarkPrinterTranslateDX.Value = translatedx;

                        }
                        catch (System.Exception)
                        {
                            numericUpDownPrinterZoom6.Value = zoom;
                            txtTranslateDX6.Value = translatedx;

                        }
                        break;
                    }
                }

            }

        }

        /// <summary>
        /// 标记打印机选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxIniRfidMarkPrinter_SelectedValueChanged(object sender, EventArgs e)
        {

        }

        private void ckPrintBState_CheckedChanged(object sender, EventArgs e)
        {
            // The two boxes are kept as opposites, so checking one always clears the other and
            // unchecking it checks the other.
            ckIsCheckBox.Checked = !ckPrintBState.Checked;
        }

        private void btnSelectFolder_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            // The path is copied only on OK; cancelling leaves the current log path text
            // unchanged.
            if(folderBrowserDialog.ShowDialog()==DialogResult.OK)
            {
                this.txtCheckLogPath.Text = folderBrowserDialog.SelectedPath;
            }
        }

        private void frmPrinterSetSimple_Load(object sender, EventArgs e)
        {
            StringBuilder tips = new StringBuilder();
            // The tooltip shows the success and fail mark template file paths from AppConfig, one
            // per line, so the user knows which files an export must overwrite.
            tips.AppendLine("*使用票面编辑功能，编辑需要打印的标记内容，导出票面覆盖文件：" + AppConfig.CheckRfidQRSuccessMarkTempleteFile);
            tips.AppendLine(AppConfig.CheckRfidQRFailMarkTempleteFile);
            toolTip1.SetToolTip(this.checkBoxIsPrintCheckMark, tips.ToString());
            
        }

        private void checkBoxIsPrintedCheck_CheckedChanged(object sender, EventArgs e)
        {
            // Acts only when this box becomes checked. Clearing the other box fires its handler,
            // which does nothing because that box is now unchecked, so the two handlers cannot
            // loop.
            if(checkBoxIsPrintedCheck.Checked)
            {
                checkBoxIsPrintCheckMark.Checked = false;
            }
        }


        private void checkBoxIsPrintCheckMark_CheckedChanged(object sender, EventArgs e)
        {
            // Mirror of the handler above, so at most one of the two boxes is checked; both may be
            // unchecked.
            if (checkBoxIsPrintCheckMark.Checked)
            {
                checkBoxIsPrintedCheck.Checked = false;
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not during
            // finalization, and only if any were created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
