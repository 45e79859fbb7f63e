#!/usr/bin/env python3
"""Stand-in for the radar presence sensor, not the device itself.

It opens a pseudo-terminal, links its other end where Mono lists serial ports
(--link, /dev/ttyUSB0 by default) and streams a data frame every 50 ms from its
own state: "XAKA", 4 bytes, the Int32 word count 60, 4 bytes, then 59
little-endian floats (word i at byte 16 + 4 * i). It answers the line "-f-v"
with "//" + firmware + "//_X" between two frames. Each line "INDEX VALUE" on
standard input sets that word; it ends at the end of standard input or on
Ctrl-C. It prints a line for each thing it is sent.
"""
import argparse
import fcntl
import os
import pty
import struct
import sys
import termios
import threading
import time
import tty

WORDS = 59
DEFAULTS = {12: 7, 16: 1, 20: 2.50, 27: 123456, 28: 654321, 33: 1.00, 35: 3.00,
            49: 1.50, 50: 3.00, 51: 4.50}


class Sensor:
    def __init__(self, master, slave, firmware):
        self.master = master
        self.slave = slave
        self.firmware = firmware
        self.lock = threading.Lock()
        self.words = [0.0] * WORDS
        for index, value in DEFAULTS.items():
            self.words[index] = float(value)
        self.reply = False

    def say(self, text):
        print(text, flush=True)

    def stream(self):
        while True:
            # As on a real line, what nobody reads is lost: no frame is sent while about a
            # dozen wait unread, so that no stale backlog builds up behind a closed port.
            waiting = struct.unpack("i", fcntl.ioctl(self.slave, termios.FIONREAD, bytes(4)))[0]
            with self.lock:
                reply, self.reply = self.reply, False
                if waiting < 3000:
                    self.words[14] = self.words[51]
                    os.write(self.master, b"XAKA" + bytes(4) + struct.pack("<i", 60) + bytes(4)
                             + struct.pack("<%df" % WORDS, *self.words))
                    self.words[0] += 1
            if reply:
                os.write(self.master, b"//" + self.firmware.encode() + b"//_X")
            time.sleep(0.05)

    def listen(self):
        pending = b""
        while True:
            pending = self.take(pending + os.read(self.master, 4096))

    def take(self, data):
        while data:
            if data.startswith(b"-f-v"):
                end = data.find(b"\n")
                if end < 0:
                    return data
                self.say("firmware asked: " + self.firmware)
                with self.lock:
                    self.reply = True
                data = data[end + 1:]
            elif len(data) < 4 or b"-f-v".startswith(data):
                return data
            else:
                self.say("unknown: " + data.hex(" "))
                data = b""
        return data

    def set_word(self, line):
        index, value = line.split()
        with self.lock:
            self.words[int(index)] = float(value)
        self.say("set %d = %s" % (int(index), value))


def main():
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument("--link", default="/dev/ttyUSB0")
    parser.add_argument("--firmware", default="ZONEWARNING-STUB 1.0")
    options = parser.parse_args()

    master, slave = pty.openpty()
    tty.setraw(slave)
    if os.path.islink(options.link):
        os.remove(options.link)
    os.symlink(os.ttyname(slave), options.link)
    sensor = Sensor(master, slave, options.firmware)
    try:
        threading.Thread(target=sensor.stream, daemon=True).start()
        threading.Thread(target=sensor.listen, daemon=True).start()
        sensor.say("sensor on %s (%s)" % (options.link, os.ttyname(slave)))
        for line in sys.stdin:
            if line.strip():
                sensor.set_word(line)
    except KeyboardInterrupt:
        pass
    finally:
        os.remove(options.link)


if __name__ == "__main__":
    main()
