/* Stand-in card store (see cardfile.h): reads and writes the card data file line by line. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <ctype.h>
#include "cardfile.h"

#define MAX_LINES 512
#define MAX_LINE 1024

static char lines[MAX_LINES][MAX_LINE];
static int nlines;

static const char *card_path(void)
{
    static char path[4096];
    const char *env = getenv("STANDIN_CARD_FILE");
    if (env && *env) return env;
    Dl_info info;
    if (dladdr((void *)card_path, &info) && info.dli_fname) {
        strncpy(path, info.dli_fname, sizeof path - 16);
        char *slash = strrchr(path, '/');
        if (slash) { strcpy(slash + 1, "card.txt"); return path; }
    }
    return "card.txt";
}

int card_load(void)
{
    FILE *f = fopen(card_path(), "r");
    nlines = 0;
    if (!f) return 0;
    while (nlines < MAX_LINES && fgets(lines[nlines], MAX_LINE, f)) {
        lines[nlines][strcspn(lines[nlines], "\r\n")] = 0;
        nlines++;
    }
    fclose(f);
    return 1;
}

static int find(const char *key)
{
    size_t n = strlen(key);
    for (int i = 0; i < nlines; i++)
        if (strncmp(lines[i], key, n) == 0 && lines[i][n] == '=') return i;
    return -1;
}

const char *card_get(const char *key)
{
    int i = find(key);
    if (i < 0) return NULL;
    const char *v = lines[i] + strlen(key) + 1;
    return *v ? v : NULL;
}

void card_set(const char *key, const char *value)
{
    int i = find(key);
    if (i < 0) {
        if (nlines >= MAX_LINES) return;
        i = nlines++;
    }
    snprintf(lines[i], MAX_LINE, "%s=%s", key, value);
    FILE *f = fopen(card_path(), "w");
    if (!f) return;
    for (int j = 0; j < nlines; j++) fprintf(f, "%s\n", lines[j]);
    fclose(f);
}

int hex_to_bytes(const char *hex, unsigned char *out, int max)
{
    int n = 0;
    while (n < max && isxdigit((unsigned char)hex[0]) && isxdigit((unsigned char)hex[1])) {
        char b[3] = { hex[0], hex[1], 0 };
        out[n++] = (unsigned char)strtol(b, NULL, 16);
        hex += 2;
    }
    return n;
}

void bytes_to_hex(const unsigned char *in, int n, char *out)
{
    for (int i = 0; i < n; i++) sprintf(out + 2 * i, "%02X", in[i]);
    out[2 * n] = 0;
}

int m1_present(void)
{
    return card_get("m1.uid") != NULL;
}

/* A block never written reads as zeros; a sector trailer never written holds the factory keys. */
void m1_read_block(int block, unsigned char out[16])
{
    static const unsigned char factory[16] = { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0x07, 0x80, 0x69,
                                               0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
    char key[32];
    snprintf(key, sizeof key, "m1.block.%02d", block);
    const char *v = card_get(key);
    memset(out, 0, 16);
    if (v) hex_to_bytes(v, out, 16);
    else if (block % 4 == 3) memcpy(out, factory, 16);
}

void m1_write_block(int block, const unsigned char in[16])
{
    char key[32], hex[33];
    snprintf(key, sizeof key, "m1.block.%02d", block);
    bytes_to_hex(in, 16, hex);
    card_set(key, hex);
}

int m1_key_ok(int sector, int keyType, const unsigned char key[6])
{
    unsigned char trailer[16];
    if (sector < 0 || sector > 15) return 0;
    m1_read_block(sector * 4 + 3, trailer);
    return memcmp(trailer + (keyType ? 10 : 0), key, 6) == 0;
}

int m1_uid(unsigned char out[4])
{
    const char *v = card_get("m1.uid");
    memset(out, 0, 4);
    return v ? hex_to_bytes(v, out, 4) : 0;
}

void write_blank_bmp(const char *path)
{
    /* 102 x 126, 24-bit, white: the size of an ID card photo. */
    const int w = 102, h = 126, row = (w * 3 + 3) & ~3, size = 54 + row * h;
    unsigned char hdr[54] = { 'B', 'M' };
    FILE *f = fopen(path, "wb");
    if (!f) return;
    *(int *)(hdr + 2) = size; hdr[10] = 54; hdr[14] = 40;
    *(int *)(hdr + 18) = w; *(int *)(hdr + 22) = h; hdr[26] = 1; hdr[28] = 24;
    *(int *)(hdr + 34) = row * h;
    fwrite(hdr, 1, 54, f);
    unsigned char *px = malloc(row);
    memset(px, 0xFF, row);
    for (int y = 0; y < h; y++) fwrite(px, 1, row, f);
    free(px);
    fclose(f);
}
