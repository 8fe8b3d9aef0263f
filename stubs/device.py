#!/usr/bin/env python3
"""Stand-in for one I/O module on the RS-485 line (the device itself is not rebuilt).

Usage: device.py PORT [MODEL IFAIODIO AICOUNT AOCOUNT DICOUNT DOCOUNT]   (default DIO-8 0 4 2 8 8)
Makes a pseudo-terminal, links PORT to it and serves the module's Modbus RTU map (DESIGN.md) from
memory at slave address 1. Outputs are wired back to inputs: DI n reads DO n, AI n reads AO n.
A finished firmware upgrade is written to PORT + ".bin" and reported on stdout.
"""
import os
import select
import signal
import sys
import tty

ADDRESS = 1


class ModbusError(Exception):
    pass


def crc16(data):
    crc = 0xFFFF
    for b in data:
        crc ^= b
        for _ in range(8):
            crc = (crc >> 1) ^ 0xA001 if crc & 1 else crc >> 1
    return crc


class Module:
    def __init__(self, port, model, ifaiodio, ai, ao, di, do):
        self.port, self.ai, self.ao, self.di, self.do = port, ai, ao, di, do
        name = model.encode('ascii')[:16].ljust(16, b'\0')
        self.config = [name[i] << 8 | name[i + 1] for i in range(0, 16, 2)]
        self.config += [ifaiodio, ai, ao, di, do] + [0] * 46
        self.aov, self.dov = [0] * ao, [0] * do
        self.length = None

    def register(self, a):
        if 1000 <= a < 1059:
            return self.config[a - 1000]
        if a < self.ai:
            return self.aov[a] if a < self.ao else 0
        if a < self.ai + self.ao:
            return self.aov[a - self.ai]
        raise ModbusError(2)

    def bit(self, fn, a):
        if fn == 1 and self.di <= a < self.di + self.do:
            return self.dov[a - self.di]
        if fn == 2 and a < self.di:
            return self.dov[a] if a < self.do else 0
        raise ModbusError(2)

    def handle(self, req):
        """Answer (without address and CRC) to one request frame."""
        fn, a, n = req[1], req[2] << 8 | req[3], req[4] << 8 | req[5]
        if fn in (1, 2, 3):
            if n == 0:
                raise ModbusError(2)
            if fn == 3:
                data = b''.join(self.register(a + i).to_bytes(2, 'big') for i in range(n))
            else:
                bits = [self.bit(fn, a + i) for i in range(n)]
                data = bytes(sum(v << j for j, v in enumerate(bits[k:k + 8])) for k in range(0, n, 8))
            return bytes([fn, len(data)]) + data
        if fn == 5 and self.di <= a < self.di + self.do:
            self.dov[a - self.di] = 1 if n == 0xFF00 else 0
        elif fn == 6 and self.ai <= a < self.ai + self.ao:
            self.aov[a - self.ai] = n
        elif fn == 0x10:
            self.write(a, n, req[7:7 + req[6]])
        elif fn not in (5, 6):
            raise ModbusError(1)
        else:
            raise ModbusError(2)
        return req[1:6]

    def write(self, a, n, data):
        if a == 0x7FFE and n == 2:
            self.length, self.got = int.from_bytes(data, 'big'), 0
            self.image = bytearray(self.length + 64)
        elif self.length is not None and 0x8000 <= a and n <= 32 and (a - 0x8000) * 64 < self.length:
            off = (a - 0x8000) * 64
            self.image[off:off + 2 * n] = data
            self.got += 2 * n
            if self.got >= self.length:
                with open(self.port + '.bin', 'wb') as f:
                    f.write(self.image[:self.length])
                print('upgrade: %d bytes written to %s.bin' % (self.length, self.port), flush=True)
                self.length = None
        elif 1027 <= a and a + n <= 1059:
            self.config[a - 1000:a - 1000 + n] = [data[2 * i] << 8 | data[2 * i + 1] for i in range(n)]
        else:
            raise ModbusError(2)


def main():
    port = sys.argv[1]
    args = sys.argv[2:8] if len(sys.argv) > 2 else ['DIO-8', 0, 4, 2, 8, 8]
    module = Module(port, args[0], *map(int, args[1:]))
    master, slave = os.openpty()
    tty.setraw(slave)
    if os.path.lexists(port):
        os.unlink(port)
    os.symlink(os.ttyname(slave), port)
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    print('module %s on %s, address %d' % (args[0], port, ADDRESS), flush=True)
    try:
        buf = b''
        while True:
            # A frame ends with a silence on the line.
            if select.select([master], [], [], 0.01 if buf else None)[0]:
                buf += os.read(master, 512)
                continue
            if len(buf) >= 8 and buf[0] == ADDRESS and crc16(buf[:-2]) == buf[-2] | buf[-1] << 8:
                try:
                    answer = module.handle(buf)
                except ModbusError as e:
                    answer = bytes([buf[1] | 0x80, e.args[0]])
                answer = bytes([ADDRESS]) + answer
                c = crc16(answer)
                os.write(master, answer + bytes([c & 0xFF, c >> 8]))
            buf = b''
    finally:
        os.unlink(port)


if __name__ == '__main__':
    main()
