/* Stand-in for the ID-card / M1 reader library termb.dll (GalvaRen\x86 and \x64) that CalvaTra calls.
 * Not the vendor's library: the calls the code makes, over the card data file (cardfile.h).
 * Return 1 = done, anything else = failed, as MCardHelper reads them. Block data travels as hex text. */
#include <stdio.h>
#include <string.h>
#include "cardfile.h"

static int port;
static int contentRead;

static const char *fields[] = { "id.name", "id.sex", "id.nation", "id.birth", "id.address",
                                "id.number", "id.issuer", "id.start", "id.end" };

static void put(char *out, const char *v, int max)
{
    strncpy(out, v ? v : "", max - 1);
    out[max - 1] = 0;
}

/* Finds the reader: USB ports are numbered from 1001. */
int InitCommExt(void)
{
    port = card_load() ? 1001 : 0;
    return port;
}

int CloseComm(void)
{
    int was = port;
    port = 0;
    contentRead = 0;
    return was ? 1 : 0;
}

int Authenticate(void)
{
    contentRead = 0;
    if (!port || !card_load()) return 2;
    return card_get("id.number") ? 1 : 2;
}

int Read_Content(int index)
{
    contentRead = port && card_load() && card_get("id.number");
    return contentRead ? 1 : 0;
}

int GetCardInfo(int index, char *value)
{
    if (!contentRead || index < 0 || index > 8 || !card_load()) { put(value, "", 128); return 0; }
    put(value, card_get(fields[index]), 128);
    return 1;
}

/* The photo as JPG Base64, when the data file gives one (id.photo.jpgbase64). */
int getJPGPhotoBase64(char *data, int cbData)
{
    const char *v = contentRead && card_load() ? card_get("id.photo.jpgbase64") : NULL;
    put(data, v, cbData);
    return v ? 1 : 0;
}

int GetSAMID(char *samid)
{
    const char *v = port && card_load() ? card_get("reader.samid") : NULL;
    put(samid, v, 128);
    return v ? 1 : 0;
}

int HIDVoice(int nVoice)
{
    return port ? 1 : 0;
}

static int sector_ok(int keyMode, int sector, int idx, const char *keyHex)
{
    unsigned char key[6];
    if (!port || !card_load() || !m1_present() || idx < 0 || idx > 3) return 0;
    if (hex_to_bytes(keyHex, key, 6) != 6) return 0;
    return m1_key_ok(sector, keyMode, key);
}

int IC_ReadData(int iPort, int keyMode, int sector, int idx, const char *key, char *data, int cbdata, int *snr)
{
    unsigned char block[16];
    if (!sector_ok(keyMode, sector, idx, key)) return -2;
    m1_read_block(sector * 4 + idx, block);
    bytes_to_hex(block, 16, data);
    *snr = 16;
    return 1;
}

int IC_WriteData(int iPort, int keyMode, int sector, int idx, const char *key, const char *data, int cbdata, int *snr)
{
    unsigned char block[16] = { 0 };
    if (!sector_ok(keyMode, sector, idx, key) || (sector == 0 && idx == 0)) return -2;
    hex_to_bytes(data, block, cbdata / 2 > 16 ? 16 : cbdata / 2);
    m1_write_block(sector * 4 + idx, block);
    *snr = 16;
    return 1;
}

/* Sets the key the card answers to (key A for keyMode 0, key B for 1) in the sector trailer. */
int IC_ChangeSectorKey(int iPort, int keyMode, int nSector, const char *oldKey, const char *newKey)
{
    unsigned char trailer[16], key[6];
    if (!sector_ok(keyMode, nSector, 3, oldKey) || hex_to_bytes(newKey, key, 6) != 6) return -2;
    m1_read_block(nSector * 4 + 3, trailer);
    memcpy(trailer + (keyMode ? 10 : 0), key, 6);
    m1_write_block(nSector * 4 + 3, trailer);
    return 1;
}

int IC_GetICSnr(int iPort, int *snr)
{
    unsigned char uid[4];
    if (!port || !card_load() || !m1_present()) return 0;
    m1_uid(uid);
    *snr = uid[0] | uid[1] << 8 | uid[2] << 16 | (int)uid[3] << 24;
    return 1;
}
