/* Stand-in for the USB ID-card / M1 reader library QLRFIDDLL\UsbReader.dll that UsbProxy calls.
 * Not the vendor's library: the calls the code makes, over the card data file (cardfile.h).
 * Status bytes: 0 = done, anything else = failed, as MCardHelper reads them. */
#include <stdio.h>
#include <string.h>
#include "cardfile.h"

static int opened;
static int authSector = -1;

static const char *fields[] = { NULL, "id.name", "id.sex", "id.nation", "id.birth", "id.address",
                                "id.number", "id.issuer", "id.start", "id.end" };

int OpenUsbCom(unsigned short vid, unsigned short pid)
{
    opened = card_load();
    return opened;
}

int CloseUsbCom(void)
{
    int was = opened;
    opened = 0;
    authSector = -1;
    return was;
}

unsigned char Find_M1(void)
{
    authSector = -1;
    if (!opened || !card_load()) return 1;
    return m1_present() ? 0 : 1;
}

unsigned char Get_M1_Physical_Uid(int *rxLen, unsigned char *rxBuf)
{
    if (!opened || !card_load() || !m1_present()) return 1;
    rxLen[0] = m1_uid(rxBuf);
    return 0;
}

unsigned char Auth_M1(unsigned char section, unsigned char keyType, const unsigned char *key)
{
    authSector = -1;
    if (!opened || !card_load() || !m1_present()) return 1;
    if (!m1_key_ok(section, keyType, key)) return 2;
    authSector = section;
    return 0;
}

unsigned char Read_M1_Data(unsigned char section, unsigned char block, int *rxLen, unsigned char *rxBuf)
{
    if (section != authSector || block > 3 || !card_load()) return 1;
    m1_read_block(section * 4 + block, rxBuf);
    rxLen[0] = 16;
    return 0;
}

/* A short write fills the block with zeros after the bytes given. */
unsigned char Write_M1_Data(unsigned char section, unsigned char block, unsigned char txLen, const unsigned char *txBuf)
{
    unsigned char data[16] = { 0 };
    if (section != authSector || block > 3 || !card_load()) return 1;
    if (section == 0 && block == 0) return 3; /* the manufacturer block is read-only */
    memcpy(data, txBuf, txLen > 16 ? 16 : txLen);
    m1_write_block(section * 4 + block, data);
    return 0;
}

unsigned char NoTCpu_Out(void)
{
    authSector = -1;
    return 0;
}

unsigned char Find_NoTCpu(void)
{
    if (!opened || !card_load()) return 1;
    return card_get("cpu.sn") ? 0 : 1;
}

unsigned char Get_NoTCpu_Screen_Sn(int *rxLen, unsigned char *rxBuf)
{
    const char *sn;
    if (!opened || !card_load() || !(sn = card_get("cpu.sn"))) return 1;
    rxLen[0] = hex_to_bytes(sn, rxBuf, 8);
    return 0;
}

/* Reads the ID card on the reader; like the device, leaves its photo in ./szPhotoData.bmp. */
unsigned char Get_PersCard(unsigned short vid, unsigned short pid)
{
    if (!opened || !card_load() || !card_get("id.number")) return 1;
    write_blank_bmp("szPhotoData.bmp");
    return 0;
}

static unsigned char field(unsigned char part, int *rxLen, unsigned char *rxBuf)
{
    const char *v;
    if (part < 1 || part > 9 || !opened || !card_load() || !card_get("id.number")) return 1;
    v = card_get(fields[part]);
    if (!v) v = "";
    rxLen[0] = (int)strlen(v) > 100 ? 100 : (int)strlen(v);
    memcpy(rxBuf, v, rxLen[0]);
    return 0;
}

unsigned char Get_PersCard_Part(unsigned char part, int *rxLen, unsigned char *rxBuf)
{
    return field(part, rxLen, rxBuf);
}

unsigned char Get_PersCard_Field_Info(unsigned char part, int *rxLen, unsigned char *rxBuf)
{
    return field(part, rxLen, rxBuf);
}

/* Frame 02 00 05 21 03 29 asks for the ID number; the reply is 02 00 len status number sum 03. */
unsigned char Send_Transparent_command(unsigned short txLen, const unsigned char *txBuf, int *rxLen, unsigned char *rxBuf)
{
    const char *no;
    int n, sum = 0;
    if (!opened || txLen < 6 || txBuf[0] != 0x02 || txBuf[3] != 0x21) return 1;
    card_load();
    no = card_get("id.number");
    n = no ? (int)strlen(no) : 0;
    if (n > 32) n = 32;
    rxBuf[0] = 0x02;
    rxBuf[1] = 0x00;
    rxBuf[2] = (unsigned char)(n + 6);
    rxBuf[3] = no ? 0x00 : 0x80;
    memcpy(rxBuf + 4, no ? no : "", n);
    for (int i = 0; i < n + 4; i++) sum += rxBuf[i];
    rxBuf[n + 4] = (unsigned char)sum;
    rxBuf[n + 5] = 0x03;
    rxLen[0] = n + 6;
    return 0;
}
