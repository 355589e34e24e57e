#!/usr/bin/env python3
"""Stand-in for the serial motion controllers (devices, not rebuilt): MOC-04 (Modbus RTU, also used by
the SC3U control for MOC-01/02) and MOC-05 (10-byte frames). Each simulates six axes (address = axis + 1)
that move toward their target at the set speed over time.

Usage: serial_devices.py DIR PORT:KIND [PORT:KIND ...]   KIND is moc04 or moc05
Opens one pseudo terminal per port and links it as DIR/COM<PORT>; ends on SIGTERM or SIGINT.
Mono needs stubs/bin/ptyshim.so (LD_PRELOAD) to open a pseudo terminal as a serial port.
"""
import os, select, signal, struct, sys, time, tty

NEG_LIMIT, POS_LIMIT = -200, 2000000          # MOC-04 travel ends, pulses
SPU_HALF_RANGE = 1000000                      # MOC-05 travel is centred: +-this many pulses
REPLY_TIME = 0.005                            # request and reply on the wire at 115200 baud, and the device's turn-around


class Axis:
    def __init__(self, speed):
        self.pos = 0.0        # pulses
        self.target = 0.0
        self.speed = speed    # pulses per second
        self.last = time.monotonic()
        self.unseen = False   # a move started that no poll has seen yet

    def update(self, low, high):
        now = time.monotonic()
        step = self.speed * (now - self.last)
        self.last = now
        self.target = min(max(self.target, low), high)
        if abs(self.target - self.pos) <= step:
            self.pos = self.target
        else:
            self.pos += step if self.target > self.pos else -step

    def move_to(self, target):
        self.target = float(target)
        self.unseen = True

    def moving(self):
        seen, self.unseen = self.unseen, False
        return self.pos != self.target or seen


def crc16(data):
    crc = 0xFFFF
    for b in data:
        crc ^= b
        for _ in range(8):
            crc = (crc >> 1) ^ 0xA001 if crc & 1 else crc >> 1
    return bytes([crc & 0xFF, crc >> 8])


def speed_from_raw(raw):
    """The control writes raw = round(v * 0.000192) and reads v = raw * 5 / 16 * 10^6 / 60 (pulses/s)."""
    return raw * 5 / 16 * 1e6 / 60


class Moc04:
    """Modbus RTU: fc03 two registers, fc04 one register, fc06 one register, fc10 two registers."""

    def __init__(self):
        self.axes = [Axis(speed_from_raw(4)) for _ in range(6)]
        self.regs = [{0x40: 4, 0x41: 1, 0x46: 4, 0x00: 0} for _ in range(6)]

    def frame_length(self, buf):
        if len(buf) < 2:
            return 0
        if buf[1] == 0x10:
            return 13 if len(buf) >= 7 else 0
        return 8

    def status(self, a, axis):
        word = 0
        if axis.pos <= NEG_LIMIT:
            word |= 1 << 12
        if axis.pos >= POS_LIMIT:
            word |= 1 << 13
        return word

    def handle(self, frame):
        if crc16(frame[:-2]) != frame[-2:] or not 1 <= frame[0] <= 6:
            return None
        a, fc, reg = frame[0] - 1, frame[1], (frame[2] << 8) | frame[3]
        axis, regs = self.axes[a], self.regs[a]
        axis.update(NEG_LIMIT, POS_LIMIT)
        if fc == 0x03:                                     # two registers, signed int32 big-endian
            value = int(round(axis.target if reg in (0x2E, 0x24) else axis.pos))
            reply = bytes([frame[0], 3, 4]) + struct.pack(">i", value)
        elif fc == 0x04:                                   # one register
            if reg == 0x45:
                value = int(round(axis.speed * 0.000192)) or 1 if axis.moving() else 0
            elif reg == 0x80:
                value = self.status(a, axis)
            else:
                value = regs.get(reg, 0)
            reply = bytes([frame[0], 4, 2]) + struct.pack(">h", value)
        elif fc == 0x06:                                   # one register, echoed
            value = (frame[4] << 8) | frame[5]
            regs[reg] = value
            if reg == 0x40:
                axis.speed = speed_from_raw(value) or speed_from_raw(1)
            elif reg == 0x00:
                self.control(axis, value)
            reply = bytes(frame[:6])
        elif fc == 0x10:                                   # two registers
            value = struct.unpack(">i", bytes(frame[7:11]))[0]
            if reg in (0x2E, 0x24):
                axis.move_to(value)
            elif reg in (0x2C, 0x20):
                axis.pos = axis.target = float(value)
            reply = bytes(frame[:6])
        else:
            return None
        return reply + crc16(reply)

    def control(self, axis, word):
        if word & 0x0001:                                  # save and restart: parameters kept, motion ends
            axis.target = axis.pos
        if word & 0x0010:                                  # run to the negative limit (homing)
            axis.move_to(NEG_LIMIT)
        elif word & 0x0020:                                # run to the positive limit
            axis.move_to(POS_LIMIT)
        if word & 0x1000:                                  # decelerating stop
            axis.target = axis.pos


class Moc05:
    """10-byte frames [A5 53 addr type d3 d2 d1 d0 status sum]; the reply carries position and state."""

    def __init__(self):
        self.axes = [Axis(20000.0) for _ in range(6)]
        self.saved = [False] * 6

    def frame_length(self, buf):
        return 10

    def handle(self, frame):
        if frame[0] != 0xA5 or frame[1] != 0x53 or sum(frame[2:9]) & 0xFF != frame[9] or not 1 <= frame[2] <= 6:
            return None
        a, kind, status = frame[2] - 1, frame[3], frame[8]
        axis = self.axes[a]
        axis.update(-SPU_HALF_RANGE, SPU_HALF_RANGE)
        value = struct.unpack(">i", bytes(frame[4:8]))[0]
        if kind == 0x81 and status == 0x02:                # stop
            axis.target = axis.pos
        elif kind == 0x82:                                 # move to absolute pulses (0 = centre)
            axis.move_to(value)
        elif kind == 0x84:                                 # save parameters
            self.saved[a] = True
        elif kind == 0x85:                                 # run speed
            axis.speed = max(1, frame[7]) * 1000.0
        moving = axis.moving() if kind == 0x81 else axis.pos != axis.target
        state = 0x03 | (0x08 if moving else 0)             # drive enabled, motor connected, moving
        body = bytes([frame[2], kind]) + struct.pack(">i", int(round(axis.pos))) + bytes([state])
        return bytes([0xA5, 0x53]) + body + bytes([sum(body) & 0xFF])


def main():
    folder, specs = sys.argv[1], sys.argv[2:]
    ports = {}
    for spec in specs:
        number, kind = spec.split(":")
        master, slave = os.openpty()
        tty.setraw(slave)
        link = os.path.join(folder, "COM" + number)
        if os.path.lexists(link):
            os.remove(link)
        os.symlink(os.ttyname(slave), link)
        ports[master] = [Moc04() if kind == "moc04" else Moc05(), bytearray(), slave, link]
    signal.signal(signal.SIGTERM, lambda *a: sys.exit(0))
    try:
        while True:
            ready, _, _ = select.select(list(ports), [], [], 1.0)
            for master in ready:
                device, buf = ports[master][0], ports[master][1]
                buf += os.read(master, 1024)
                while True:
                    length = device.frame_length(buf)
                    if length == 0 or len(buf) < length:
                        break
                    reply = device.handle(bytes(buf[:length]))
                    if reply is None:                      # out of step: drop one byte and look again
                        del buf[0]
                        continue
                    del buf[:length]
                    time.sleep(REPLY_TIME)
                    os.write(master, reply)
    except KeyboardInterrupt:
        pass
    finally:
        for master, (_, _, _, link) in ports.items():
            if os.path.islink(link):
                os.remove(link)


if __name__ == "__main__":
    main()
