#!/usr/bin/env python3
"""Stand-in for the radar presence sensor, not the device itself.

It opens a pseudo-terminal, links its other end where Mono lists serial ports
(--link, /dev/ttyUSB0 by default) and streams a data frame every 50 ms from its
own state: "XAKA", 4 bytes, the Int32 word count 60, 4 bytes, then 59
little-endian floats (word i at byte 16 + 4 * i). It answers the line "-f-v"
with "//" + firmware + "//_X" between two frames, and takes the program's
commands (little-endian floats): CHANGE, RESET, DEFAULT, LED and auto
calibration. Each line "INDEX VALUE" on standard input sets that word; it ends
at the end of standard input or on Ctrl-C. It prints a line for each thing it
is sent.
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
# The code that CHANGE sends before each value, and the word that the value sets.
CHANGES = {8: (20, "height"), 15: (35, "window time"), 19: (49, "end range 1"),
           20: (50, "end range 2"), 21: (51, "end range 3"), 0: (12, "radar ID")}


def code(value):
    return struct.pack("<f", value)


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
        self.held = {}
        self.commands = {code(1010.101): (60, self.change), code(-1.0): (4, self.reset),
                         code(100100.0): (4, self.default), code(3139.0): (4, self.led),
                         code(8139.0): (4, self.led), code(5005.0): (8, self.calibrate)}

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
            elif len(data) < 4:
                return data
            elif data[:4] in self.commands:
                size, command = self.commands[data[:4]]
                if len(data) < size:
                    return data
                with self.lock:
                    command(struct.unpack("<%df" % (size // 4), data[:size]))
                data = data[size:]
            else:
                self.say("unknown: " + data.hex(" "))
                data = b""
        return data

    def change(self, values):
        said = []
        for number, value in zip(values[1:13:2], values[2:13:2]):
            index, name = CHANGES[int(number)]
            # Radar parameters wait for RESET; the radar ID, an operation parameter, does not.
            if index == 12:
                self.words[index] = value
            else:
                self.held[index] = value
            said.append("%s %.2f" % (name, value))
        self.say("CHANGE: " + ", ".join(said))

    def reset(self, values):
        for index, value in self.held.items():
            self.words[index] = value
        self.held.clear()
        self.words[0] = 0
        self.say("RESET")

    def default(self, values):
        for index, value in DEFAULTS.items():
            self.words[index] = float(value)
        self.held.clear()
        self.say("DEFAULT")

    def led(self, values):
        self.words[16] = float(values[0] == 3139.0)
        self.say("LED " + ("on" if self.words[16] else "off"))

    def calibrate(self, values):
        self.say("auto calibration in %g s" % values[1])
        threading.Thread(target=self.calibration, args=(values[1],), daemon=True).start()

    def calibration(self, delay):
        time.sleep(delay)
        for percent in range(0, 101, 5):
            with self.lock:
                self.words[3], self.words[34] = 6, percent
            time.sleep(0.25)
        with self.lock:
            self.words[3] = 0
            self.words[33] += 1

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
