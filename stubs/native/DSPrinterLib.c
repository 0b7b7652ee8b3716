/* Stand-in for the CYVOTOR-100 ticket printer library PrinterCYVOTOR100\x64|x86\DSPrinterLib.dll
 * that PrjPlay.Utils calls (PrinterHelper.ValidPrinterStatus). Not the vendor's library: only the
 * status calls the code makes. Printing goes through the system queue (CUPS), so the one printer
 * it lists opens and reports four clear status bytes (ready). */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

static int opened;

/* Returns a BSTR as Mono frees it: a 4-byte length in bytes before the UTF-16 text. */
uint16_t *DSEnumPrinter(void)
{
    const char *list = "#CYVOTOR-100@USB001";
    size_t n = strlen(list), i;
    char *mem = malloc(4 + 2 * n + 2);
    uint16_t *text = (uint16_t *)(mem + 4);
    *(uint32_t *)mem = (uint32_t)(2 * n);
    for (i = 0; i < n; i++) text[i] = (uint16_t)list[i];
    text[n] = 0;
    return text;
}

int DSOpenPrinter(const uint16_t *name)
{
    opened = name != NULL && name[0] != 0;
    return opened;
}

void DSClosePrinter(void)
{
    opened = 0;
}

int DSGetDeviceStatus(unsigned char *status)
{
    if (!opened) return 0;
    memset(status, 0, 4);
    return 1;
}
