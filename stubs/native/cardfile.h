/* Stand-in for the card on a reader: the card store shared by the reader stand-ins in stubs/native.
 * What lies on the reader (an ID card's fields, an M1 card's uid and 64 blocks) is kept in a text
 * file of key=value lines: $STANDIN_CARD_FILE, else card.txt beside the library. */
#ifndef CARDFILE_H
#define CARDFILE_H

/* Each stand-in library holds its own copy; none exports these. */
#pragma GCC visibility push(hidden)

int card_load(void);                               /* 1 when the file (the device) is there */
const char *card_get(const char *key);             /* NULL when the key is absent or empty */
void card_set(const char *key, const char *value); /* sets a line and saves the file */

int m1_present(void);                              /* an M1 card lies on the reader */
void m1_read_block(int block, unsigned char out[16]);
void m1_write_block(int block, const unsigned char in[16]);
int m1_key_ok(int sector, int keyType, const unsigned char key[6]); /* keyType 0 = key A, 1 = key B */
int m1_uid(unsigned char out[4]);

int hex_to_bytes(const char *hex, unsigned char *out, int max);
void bytes_to_hex(const unsigned char *in, int n, char *out);
void write_blank_bmp(const char *path);            /* blank placeholder photo */

#pragma GCC visibility pop

#endif
