/* Stand-in for the M1 reader library reader.dll (ZKCardRfidDll\x86 and \x64) that ZKCardRfidUsb calls.
 * Not the vendor's library: the calls the code makes, over the card data file (cardfile.h).
 * Return 0 = done; on failure Buffer[0] holds the reader's error byte (0x83 no card, 0x8C key refused),
 * and -16 means the reader is not connected. The key comes in the first 6 bytes of snr. */
#include <string.h>
#include "cardfile.h"

static long handle;

long OpenComm(const char *comm, long baud)
{
    handle = card_load() ? 1 : -1;
    return handle;
}

int CloseComm(long h)
{
    if (h != handle || handle <= 0) return -16;
    handle = 0;
    return 0;
}

static int check(int h, int mode, unsigned char blk, unsigned char num, const unsigned char *key, unsigned char *buffer)
{
    if (h <= 0 || h != handle || !card_load()) return -16;
    if (!m1_present()) { buffer[0] = 0x83; return 1; }
    if (num < 1 || blk / 4 != (blk + num - 1) / 4 || blk / 4 > 15) { buffer[0] = 0x93; return 1; }
    if (!m1_key_ok(blk / 4, mode, key)) { buffer[0] = 0x8C; return 1; }
    return 0;
}

int API_PCDRead(int h, int deviceAddr, unsigned char mode, unsigned char blk, unsigned char num, unsigned char *snr, unsigned char *buffer)
{
    int status = check(h, mode, blk, num, snr, buffer);
    if (status) return status;
    for (int i = 0; i < num; i++) m1_read_block(blk + i, buffer + 16 * i);
    return 0;
}

int API_PCDWrite(int h, int deviceAddr, unsigned char mode, unsigned char blk, unsigned char num, unsigned char *snr, unsigned char *buffer)
{
    int status = check(h, mode, blk, num, snr, buffer);
    if (status) return status;
    if (blk == 0) { buffer[0] = 0x96; return 1; }
    for (int i = 0; i < num; i++) m1_write_block(blk + i, buffer + 16 * i);
    return 0;
}

/* The reader's own serial number: 8 bytes after a status byte. */
int API_GetSerNum(int h, int deviceAddr, unsigned char *buffer)
{
    const char *sn;
    if (h <= 0 || h != handle || !card_load()) return -16;
    if (!(sn = card_get("reader.sn"))) { buffer[0] = 0x81; return 1; }
    buffer[0] = 0;
    hex_to_bytes(sn, buffer + 1, 8);
    return 0;
}

/* The uid of the card on the reader, in the first 4 bytes of buffer. */
int GET_SNR(int h, int deviceAddr, unsigned char mode, unsigned char half, unsigned char *snr, unsigned char *buffer)
{
    if (h <= 0 || h != handle || !card_load()) return -16;
    if (!m1_present()) { snr[0] = 0x83; return 1; }
    m1_uid(buffer);
    return 0;
}
