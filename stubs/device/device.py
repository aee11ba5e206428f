#!/usr/bin/env python3
"""Stand-in for the turbine-meter flow computer, which cannot be had here.

It speaks the device side of the link protocol (frame format, operations, structure ids and
command codes as the project's protocol description gives them) on a serial line, e.g. one end of
a socat pseudo-terminal pair, so the program can be run and tested against it. It is written
independently of the program's own protocol code, with the Python standard library only.

It keeps every structure as a list of packets (bytes), loaded at start from its data file
(device.json: identity, structures, register locations, archive image). Reads answer from the
kept packets, with the real date and time registers set from its clock (host clock plus an offset
the date/time commands set) and the interval archive's head and records stored from the records of
its archive image. Writes are kept per structure until accepted (CRC checked), then become the
structure's data (an accepted ImpDataStore replaces DeviceDataStore). It carries out the date/time,
grand-total reset, alarm acknowledge and ROM bank commands, acknowledges the other known commands,
and keeps a 256-block firmware buffer.

Usage: device.py <port path> [--data device.json] [--address 1]; prints "ready", runs until killed.
"""
import argparse, datetime, json, os, select, signal, struct, sys, termios, zlib

BLOCK = 2048
ARCH_FIRST, ARCH_MAX = 256, 59
ROM_FIRST, ROM_BLOCKS = 512, 256
ERASED = b"\xff" * BLOCK
COMMANDS = set(range(1, 22))    # known command codes (1..21)


def crc32(data):
    return zlib.crc32(data) & 0xFFFFFFFF


def split(data, sizes):
    out, pos = [], 0
    for n in sizes:
        out.append(data[pos:pos + n])
        pos += n
    return out


def peek(pk, f, fmt):
    """Value of a register at location f (fields list) in packets pk, None when pk lacks it."""
    if f["packet"] > len(pk) or f["offset"] + struct.calcsize(fmt) > len(pk[f["packet"] - 1]):
        return None
    return struct.unpack_from(fmt, pk[f["packet"] - 1], f["offset"])[0]


def poke(pk, f, fmt, value):
    if peek(pk, f, fmt) is not None:
        p = bytearray(pk[f["packet"] - 1])
        struct.pack_into(fmt, p, f["offset"], value)
        pk[f["packet"] - 1] = bytes(p)


def block_packets(data):        # archive / firmware block: 8 x 232 + 192 bytes
    return split(data, [232] * 8 + [192])


class Device:
    def __init__(self, data, address):
        self.address = address
        self.identity = data["identity"]
        self.store = {int(k): [bytes.fromhex(p) for p in v["packets"]] for k, v in data["structures"].items()}
        self.fields = data["fields"] + data["live_fields"]["fields"]
        self.arch_count = len(data["archive"]["blocks"])
        self.arch_records = sum(len(b.get("records", [])) for b in data["archive"]["blocks"])
        for i, b in enumerate(data["archive"]["blocks"]):
            if "pattern" in b:
                raw = bytes.fromhex(b["pattern"]) * (BLOCK // (len(b["pattern"]) // 2) + 1)
            else:
                raw = b"".join(bytes.fromhex(r) for r in b["records"]) + ERASED
            self.store[ARCH_FIRST + i] = block_packets(raw[:BLOCK])
        self.erase_rom()
        self.pending = {}           # structure id -> {packet id: bytes} written, not yet accepted
        self.offset = datetime.timedelta(0)

    def ident(self, name):
        return int(str(self.identity[name]), 0)

    def erase_rom(self):
        for i in range(ROM_BLOCKS):
            self.store[ROM_FIRST + i] = block_packets(ERASED)
        self.rom_accepted = set()

    def clock(self):
        return datetime.datetime.now() + self.offset

    def packets(self, sid):
        """Current packets of a structure, or None when the device has no such structure."""
        if sid == 10:
            crcs = b"".join(struct.pack("<I", crc32(b"".join(self.packets(ARCH_FIRST + i))))
                            for i in range(self.arch_count))
            return [crcs]
        if sid == 11:
            crcs = b"".join(struct.pack("<I", crc32(b"".join(self.store[ROM_FIRST + i])))
                            for i in range(ROM_BLOCKS))
            return split(crcs, [232] * 4 + [96])
        if ARCH_FIRST <= sid < ARCH_FIRST + ARCH_MAX and sid not in self.store:
            return block_packets(ERASED)
        if sid not in self.store:
            return None
        now, pk = self.clock(), list(self.store[sid])
        for f in (f for f in self.fields if f["structure"] == sid):
            name, real = f["register"], f["type"] == "float32"
            if name.endswith(("RealDate", "RDate")):
                value = now.month * 10000 + now.day * 100 + now.year % 100 if real \
                    else (now.year << 16) | (now.month << 8) | now.day
            elif name.endswith(("RealTime", "RTime")):
                value = now.hour * 10000 + now.minute * 100 + now.second if real \
                    else (now.hour << 24) | (now.minute << 16) | (now.second << 8)
            elif name.endswith(("IntervalHead", "IntervalRecStored")):
                value = self.arch_records
            else:
                continue
            poke(pk, f, "<f" if real else "<I", value)
        return pk

    def command(self, code, args):
        if code not in COMMANDS:
            return False
        if code in (1, 2):
            now = self.clock()
            try:
                new = now.replace(year=args[0], month=args[1], day=args[2]) if code == 1 \
                    else now.replace(hour=args[0], minute=args[1], second=args[2])
            except ValueError:
                return False
            self.offset += new - now
        elif code in (5, 7):
            for f in self.fields:
                if f["register"] == "RTdata_DeviceData_HoldingRegsExt_T1GrandTotal":
                    poke(self.store.get(f["structure"], []), f, "<f", 0.0)
        elif code == 6:
            for f in self.fields:
                pk = self.store.get(f["structure"], [])
                inst = peek(pk, f, "<H") if f["register"].endswith("_HasAlarmed_Inst") else None
                for g in self.fields:
                    if inst is not None and g["structure"] == f["structure"] \
                            and g["register"] == f["register"][:-len("Inst")] + "Ack":
                        poke(pk, g, "<H", inst)
        elif code == 21:
            rom_pending = any(ROM_FIRST <= s < ROM_FIRST + ROM_BLOCKS for s in self.pending)
            if not self.rom_accepted or rom_pending:
                return False
            self.identity["ActiveROMBankID"] = 2 if self.ident("ActiveROMBankID") == 1 else 1
        return True

    def handle(self, op, sid, params, payload):
        """Answer one request: a list of (op, params, payload) replies."""
        nak = [(op | 0x80, b"\0\0\0\0", b"")]
        if op == 1:
            i = self.ident
            return [(op, b"\0\0\0\0", struct.pack(
                "<IHHIIIIIHHH", i("FirmwareVersion"), i("ProductCode"), i("RegisterTableVersion"),
                i("XMLHashCode"), i("SoftwareHashCode"), i("HardwareHashCode"), i("SerialNumber1"),
                i("SerialNumber2"), self.address, i("ActivePortID"), i("ActiveROMBankID")))]
        if op in (2, 3):
            pk = self.packets(sid)
            if pk is None:
                return nak
            if op == 2:
                return [(op, struct.pack("<HH", len(pk), 0), b"")]
            first, count = params[0], params[1] or 1
            if first < 1 or first + count - 1 > len(pk):
                return nak
            return [(op, bytes([i, 0, 0, 0]), pk[i - 1]) for i in range(first, first + count)]
        if op == 4:
            self.pending[sid] = {}
            return [(op, b"\0\0\0\0", b"")]
        if op == 5:
            if params[0] < 1:
                return nak if params[1] == 1 else []
            self.pending.setdefault(sid, {})[params[0]] = payload
            return [(op, bytes([params[0], 0, 0, 0]), b"")] if params[1] == 1 else []
        if op == 6:
            got = self.pending.get(sid, {})
            known = self.store.get(1 if sid == 2 else sid) or []
            n = max([len(known)] + list(got))
            return [(op, b"\0\0\0\0", b"".join(struct.pack("<I", crc32(got[i]) if i in got else 0)
                                                for i in range(1, n + 1)))]
        if op == 7:
            got = self.pending.get(sid, {})
            if not got or len(payload) < 4 or sorted(got) != list(range(1, len(got) + 1)):
                return nak
            packets = [got[i] for i in sorted(got)]
            if crc32(b"".join(packets)) != struct.unpack_from("<I", payload)[0]:
                return nak
            self.store[1 if sid == 2 else sid] = packets
            del self.pending[sid]
            if ROM_FIRST <= sid < ROM_FIRST + ROM_BLOCKS:
                self.rom_accepted.add(sid)
            return [(op, b"\0\0\0\0", b"")]
        if op == 8:
            args = struct.unpack("<5H", (payload + bytes(10))[:10])
            return [(op, b"\0\0\0\0", b"")] if self.command(struct.unpack_from("<H", params)[0], args) else nak
        if op == 9:
            self.erase_rom()
            for s in [s for s in self.pending if ROM_FIRST <= s < ROM_FIRST + ROM_BLOCKS]:
                del self.pending[s]
            return [(op, b"\x01\0\0\0", b"")]
        return nak


def frame(address, op, sid, params, payload):
    body = struct.pack("<BBH", address, op, sid) + params + struct.pack("<H", len(payload)) + payload
    return body + struct.pack("<I", crc32(body))


def frame_at(buf, i):
    """Length of a complete frame with a good CRC at buf[i:], 0 when incomplete, -1 when bad."""
    if len(buf) - i < 10:
        return 0
    n = struct.unpack_from("<H", buf, i + 8)[0]
    if n > 512:
        return -1
    if len(buf) - i < 14 + n:
        return 0
    good = crc32(bytes(buf[i:i + 10 + n])) == struct.unpack_from("<I", buf, i + 10 + n)[0]
    return 14 + n if good else -1


def take_frames(buf):
    """Remove complete frames from buf (bytearray); yield (address, op, sid, params, payload).
    A bad frame loses its first byte and the search goes on; an incomplete one is given up when
    a complete good frame starts later in buf (it was the rest of a bad frame)."""
    while True:
        while buf and buf[0] == 0:      # zero bytes between frames
            del buf[0]
        size = frame_at(buf, 0)
        if size == 0:
            later = next((i for i in range(1, len(buf)) if frame_at(buf, i) > 0), 0)
            if not later:
                return
            del buf[:later]
            continue
        if size < 0:
            del buf[0]
            continue
        f = bytes(buf[:size])
        del buf[:size]
        yield f[0], f[1], struct.unpack_from("<H", f, 2)[0], f[4:8], f[10:size - 4]


def open_port(path):
    fd = os.open(path, os.O_RDWR | os.O_NOCTTY)
    a = termios.tcgetattr(fd)
    a[0] &= ~(termios.IGNBRK | termios.BRKINT | termios.PARMRK | termios.ISTRIP | termios.INLCR
              | termios.IGNCR | termios.ICRNL | termios.IXON | termios.IXOFF)
    a[1] &= ~termios.OPOST
    a[2] = (a[2] & ~(termios.CSIZE | termios.PARENB)) | termios.CS8 | termios.CREAD | termios.CLOCAL
    a[3] &= ~(termios.ECHO | termios.ECHONL | termios.ICANON | termios.ISIG | termios.IEXTEN)
    a[6][termios.VMIN], a[6][termios.VTIME] = 1, 0
    termios.tcsetattr(fd, termios.TCSANOW, a)
    return fd


def main():
    ap = argparse.ArgumentParser(description="Flow-computer stand-in on a serial line.")
    ap.add_argument("port")
    ap.add_argument("--data", default=os.path.join(os.path.dirname(os.path.abspath(__file__)), "device.json"))
    ap.add_argument("--address", type=int, default=1)
    opts = ap.parse_args()
    with open(opts.data) as f:
        dev = Device(json.load(f), opts.address)
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    fd = open_port(opts.port)
    print("ready", flush=True)
    buf = bytearray()
    try:
        while True:
            select.select([fd], [], [])
            try:
                chunk = os.read(fd, 4096)
            except OSError:             # the other end is not open (pty): wait for it
                chunk = b""
            if not chunk:
                select.select([], [], [], 0.2)
                continue
            buf += chunk
            for address, op, sid, params, payload in take_frames(buf):
                if address != dev.address:
                    continue
                for rop, rparams, rpayload in dev.handle(op, sid, params, payload):
                    out = frame(dev.address, rop, sid, rparams, rpayload)
                    while out:
                        out = out[os.write(fd, out):]
    finally:
        os.close(fd)


if __name__ == "__main__":
    main()
