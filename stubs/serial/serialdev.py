#!/usr/bin/env python3
"""Stand-in for the serial devices (QR scanners, the SuperLead QR/M1 reader, the one-card-pass reader).

Opens a pseudo-terminal, prints its device path on the first line of stdout and answers on it in the
byte protocol the code expects. What is put in front of the device comes from stdin, one line each:
a QR code for the scanners, a card body (hex) for the one-card-pass reader. The M1 card of the
SuperLead reader is the card data file (see ../native/card.txt; $STANDIN_CARD_FILE or --card).

  serialdev.py scanner     02 41 03 -> 15; set-up 02 F0 03 <6> 2E -> <6> 06 2E; 02 F4 03 -> the code + LF
  serialdev.py superlead   02 F4 03 -> 02 01 <len:2> code 03; 68 len cmd block 01 key [data] sum 03 frames
  serialdev.py onecard     each stdin line -> 10 02 <body + XOR, DLE doubled> 10 03
Mono's SerialPort needs ../native/ptyshim.c preloaded (LD_PRELOAD) to open the pty.
"""
import os, sys, tty, select, threading, time, argparse

FACTORY_TRAILER = bytes.fromhex("FFFFFFFFFFFFFF078069FFFFFFFFFFFF")


class CardFile:
    """The M1 card on the reader, in the card data file (key=value lines)."""

    def __init__(self, path):
        self.path = path

    def _lines(self):
        try:
            with open(self.path, encoding="utf-8") as f:
                return f.read().splitlines()
        except OSError:
            return None

    def get(self, key):
        for line in self._lines() or []:
            if line.startswith(key + "="):
                return line[len(key) + 1:] or None
        return None

    def present(self):
        return self.get("m1.uid") is not None

    def block(self, n):
        v = self.get("m1.block.%02d" % n)
        if v:
            return bytes.fromhex(v)[:16].ljust(16, b"\0")
        return FACTORY_TRAILER if n % 4 == 3 else bytes(16)

    def write_block(self, n, data):
        lines = self._lines() or []
        key = "m1.block.%02d" % n
        line = key + "=" + data.hex().upper()
        for i, l in enumerate(lines):
            if l.startswith(key + "="):
                lines[i] = line
                break
        else:
            lines.append(line)
        with open(self.path, "w", encoding="utf-8") as f:
            f.write("\n".join(lines) + "\n")

    def key_ok(self, block, key):
        return self.present() and self.block(block // 4 * 4 + 3)[:6] == key


class Device:
    def __init__(self, fd):
        self.fd = fd
        self.presented = b""
        self.lock = threading.Lock()

    def send(self, data):
        with self.lock:
            os.write(self.fd, data)


class Scanner(Device):
    """A QR scanner: answers alive and set-up frames, sends the presented code on a trigger."""

    def feed(self, buf):
        while buf:
            if buf[:3] == b"\x02\x41\x03":
                self.send(b"\x15"); buf = buf[3:]
            elif buf[:3] == b"\x02\xF0\x03":
                if len(buf) < 10:
                    return buf
                self.send(buf[3:9] + b"\x06\x2E"); buf = buf[10:]
            elif buf[:3] == b"\x02\xF4\x03" or buf[:3] == b"\x16\x54\x0D":
                buf = buf[3:]
                time.sleep(0.1)  # decoding
                self.send(self.presented + b"\n" if self.presented else b"NR")
            elif buf[:1] in (b"\x02", b"\x16", b"\x7E") and len(buf) < 3:
                return buf
            else:
                buf = buf[1:]
        return b""


class SuperLead(Device):
    """The SuperLead QR + M1 reader: framed QR trigger and 0x68 block read/write frames."""

    def __init__(self, fd, card):
        super().__init__(fd)
        self.card = card

    @staticmethod
    def reply(status, cmd, block, data=b""):
        body = bytes([0x02, 0x02, status, cmd, len(data) + 1, block]) + data
        return body + bytes([sum(body) & 0xFF, 0x03])

    def frame(self, f):
        cmd, block, key = f[2], f[3], f[5:11]
        if (sum(f[:-2]) & 0xFF) != f[-2] or not self.card.key_ok(block, key):
            return self.reply(0x2F, cmd, block)
        if cmd == 0x22:
            return self.reply(0x20, cmd, block, self.card.block(block))
        if cmd == 0x23 and block > 0:
            self.card.write_block(block, f[11:27])
            return self.reply(0x20, cmd, block)
        return self.reply(0x2F, cmd, block)

    def feed(self, buf):
        while buf:
            if buf[:3] == b"\x02\xF4\x03":
                buf = buf[3:]
                time.sleep(0.02)
                if self.presented:
                    n = len(self.presented)
                    self.send(bytes([0x02, 0x01, n >> 8, n & 0xFF]) + self.presented + b"\x03")
            elif buf[:3] == b"\x02\xF5\x03":
                buf = buf[3:]
            elif buf[0] == 0x68:
                if len(buf) < 2 or len(buf) < buf[1] + 1:
                    return buf
                f, buf = buf[:buf[1] + 1], buf[buf[1] + 1:]
                if len(f) >= 13 and f[-1] == 0x03:
                    self.send(self.frame(f))
            elif buf[0] == 0x02 and len(buf) < 3:
                return buf
            else:
                buf = buf[1:]
        return b""


class OneCard(Device):
    """The one-card-pass reader: sends each presented card body as a DLE frame with an XOR check."""

    def present(self, body):
        check = 0
        for b in body:
            check ^= b
        out = bytearray(b"\x10\x02")
        for b in body + bytes([check]):
            out += b"\x10\x10" if b == 0x10 else bytes([b])
        out += b"\x10\x03"
        self.send(bytes(out))

    def feed(self, buf):
        return b""


def main():
    p = argparse.ArgumentParser()
    p.add_argument("kind", choices=["scanner", "superlead", "onecard"])
    p.add_argument("--card", default=os.environ.get("STANDIN_CARD_FILE") or
                   os.path.join(os.path.dirname(os.path.abspath(__file__)), "..", "native", "card.txt"))
    a = p.parse_args()
    master, slave = os.openpty()
    tty.setraw(slave)
    if a.kind == "scanner":
        dev = Scanner(master)
    elif a.kind == "superlead":
        dev = SuperLead(master, CardFile(a.card))
    else:
        dev = OneCard(master)
    print(os.ttyname(slave), flush=True)

    def stdin_loop():
        for line in sys.stdin:
            line = line.strip()
            if isinstance(dev, OneCard):
                if line:
                    dev.present(bytes.fromhex(line))
            else:
                dev.presented = line.encode("utf-8")
        os._exit(0)

    threading.Thread(target=stdin_loop, daemon=True).start()
    pending = b""
    while True:
        r, _, _ = select.select([master], [], [])
        try:
            data = os.read(master, 4096)
        except OSError:
            time.sleep(0.05)
            continue
        pending = dev.feed(pending + data)


if __name__ == "__main__":
    main()
