/* Stand-in for the UnionPay POS terminal library UnionPay\x64|x86\posinf.dll (bankall) that
 * Order.Utils calls. Not the vendor's library and no payment device: a payment stand-in, so
 * every request is answered "declined" (return code "Y1", 交易拒绝) unless a test's own call to
 * standin_posinf_approve(1) has set it to approve ("00", 交易成功).
 * Request (fixed width): apptype 2, trans 2, amount 12, old_date 8, old_reference 12, old_trace 6,
 * lrc 3, paycode 50, mercode 50, erpcode 50.
 * Reply (GB2312, 320 bytes, space padded): code 2, bank 8, card 20, trace 6, amount 12, text 40,
 * merchant 15, terminal 8, batch 6, date MMDD 4, time hhmmss 6, reference 12, auth 6, settle 4, lrc 3. */
#include <stdio.h>
#include <string.h>
#include <time.h>

static int approve;
static int trace;

void standin_posinf_approve(int on)
{
    approve = on;
}

/* Copies text into the reply at pos, space padded to width bytes. */
static int put(char *out, int pos, int width, const char *text)
{
    int n = (int)strlen(text);
    memset(out + pos, ' ', width);
    memcpy(out + pos, text, n < width ? n : width);
    return pos + width;
}

int bankall(const char *request, char *reply)
{
    char amount[13] = "000000000000", buf[32];
    time_t now = time(NULL);
    struct tm *t = localtime(&now);
    int pos = 0;

    if (strlen(request) < 4 + 12) return -1;
    memcpy(amount, request + 4, 12);
    trace = (trace + 1) % 1000000;

    memset(reply, ' ', 320);
    reply[320] = 0;
    pos = put(reply, pos, 2, approve ? "00" : "Y1");
    pos = put(reply, pos, 8, approve ? "01020000" : "");
    pos = put(reply, pos, 20, approve ? "6222********0000" : "");
    snprintf(buf, sizeof buf, "%06d", trace);
    pos = put(reply, pos, 6, buf);
    pos = put(reply, pos, 12, amount);
    /* 交易成功 / 交易拒绝 in GB2312 (8 bytes for 4 characters) in the 40-byte text field */
    pos = put(reply, pos, 40, approve ? "\xbd\xbb\xd2\xd7\xb3\xc9\xb9\xa6" : "\xbd\xbb\xd2\xd7\xbe\xdc\xbe\xf8");
    pos = put(reply, pos, 15, "000000000000000");
    pos = put(reply, pos, 8, "00000000");
    pos = put(reply, pos, 6, "000001");
    strftime(buf, sizeof buf, "%m%d", t);
    pos = put(reply, pos, 4, buf);
    strftime(buf, sizeof buf, "%H%M%S", t);
    pos = put(reply, pos, 6, buf);
    snprintf(buf, sizeof buf, "%06d%06d", (int)(now % 1000000), trace);
    pos = put(reply, pos, 12, approve ? buf : "");
    pos = put(reply, pos, 6, approve ? "000000" : "");
    strftime(buf, sizeof buf, "%m%d", t);
    pos = put(reply, pos, 4, buf);
    put(reply, pos, 3, "000");
    return 0;
}
