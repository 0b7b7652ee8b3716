/* Stand-in for the TSC TTP-247 ticket printer library Printer247\x64|x86\TSCLIB.dll that
 * PrjPlay.Utils calls (PrinterHelper.ValidPrinterStatus). Not the vendor's library: only the
 * status query the code makes. The printing itself goes through the system queue (CUPS), so the
 * printer is always reported ready: 0 = ready (bit 1 head open, 2 jam, 4 out of paper, 8 no ribbon). */
int usbportqueryprinter(void)
{
    return 0;
}
