#!/usr/bin/env python3
"""Stand-in for the CLS1 device (the lambda-signal simulator box); see README.md.

The device itself is not rebuilt: this is a plain software device that answers the serial
protocol the app's code uses (R D e C P L S U M Q B E F X J k K, and W below) from its own state
(settings, mode, recording, calibration, runtime counter), on the device end of a pty pair made
by socat (see start-device.sh). It keeps its state in memory only, for as long as it runs.

  python3 cls1_device.py --port PATH [--firmware 2.60] [--serial 0001]

Inputs are a triangle wave (0.1..0.9 V, 40 polls a period, a quarter period apart per channel);
outputs follow the mode: user values give each channel's limit high, link gives the input, mix
moves the input toward limit high by the correction %, play steps through the recording; each
output is scaled by scale % and capped at limit max, and is 0 when the channel is off.
Every 10th 'D' frame carries the runtime day count (status bit 7) instead of the battery reading.

Firmware update (this stand-in's own choice; the app's firmware-update code follows it):
- the app sends `W`; the device answers `>` and enters firmware mode.
- the app then sends the firmware file's Intel HEX records one by one, each as its binary bytes:
  [count][addr hi][addr lo][type][count data bytes][checksum]. The device reads 5 + count bytes,
  checks that the byte sum of the whole record is 0 mod 256, and answers `w` (accepted, stored in
  its image) or `*` (refused: the update is aborted, the image kept as it was before, back to
  command mode).
- after the end-of-file record (type 01) is accepted the device answers `w`, keeps the new image
  (the firmware version in the `R` header stays unchanged) and goes back to command mode.
- 10 s without a byte (here and in any other payload) abandon the exchange: back to command mode.
"""
import argparse
import os
import select
import sys
import time
import termios
import tty

REC_SIZE = 24576          # recording: 6144 groups of 4 input bytes
ERASED = 31               # 0.61 V, the value of an erased recording byte
BLOCK = 512               # 'E' download block, 'F' upload block
TIMEOUT = 10.0            # seconds of silence that abandon a payload
BATTERY = 806             # ADC counts: 12.6 V / 3.2 = 3.94 V at 5/1023 V a count
MODE_BITS = {'U': 0x02, 'P': 0x04, 'Q': 0x08, 'M': 0x10}


def volts(v):
    return int(v * 51 + 0.5)


def checksum(data):
    return sum(data) & 0xFF


def default_settings():
    channel = [1, 1, volts(0.90), volts(0.78), volts(0.55), volts(0.30), volts(0.40), volts(0.20),
               5, 80, 3, 20, 100] + [0] * 7
    shared = [0, 50, 1, 0, 0, 0, 0, 10] + [0] * 12
    return bytearray(channel * 4 + shared)


class Device:
    def __init__(self, fd, firmware, serial):
        self.fd = fd
        self.header = ('CLS1,SN %s,Firmware %s' % (serial, firmware)).encode('ascii')
        self.settings = default_settings()
        self.calibration = bytearray([127] * 5)
        self.recording = bytearray([ERASED] * REC_SIZE)
        self.image = []           # firmware records (address, type, data) of the last update
        self.mode = 'U'
        self.is_recording = False
        self.address = 0          # recording / playing position in bytes
        self.sim_flags = 0
        self.sim_values = bytes(8)
        self.polls = 0
        self.runtime_start = time.time()
        self.download = b''       # what is left of an 'E' download

    # --- link ------------------------------------------------------------------------------
    def send(self, data):
        while data:
            data = data[os.write(self.fd, data):]

    def read(self, count, timeout):
        """Reads count bytes; None when the line stays silent for timeout seconds."""
        data = b''
        while len(data) < count:
            if timeout is not None and not select.select([self.fd], [], [], timeout)[0]:
                return None
            chunk = os.read(self.fd, count - len(data))
            if not chunk:
                raise EOFError
            data += chunk
        return data

    # --- commands --------------------------------------------------------------------------
    def run(self):
        while True:
            command = chr(self.read(1, None)[0])
            if command == '#':
                if self.download:
                    self.send(self.download[:BLOCK])
                    self.download = self.download[BLOCK:]
                continue
            self.download = b''
            if command != 'D':
                log('command %r' % command)
            if command == 'R':
                self.send(b'>' + self.header)
            elif command == 'D':
                self.send(b'!' + self.frame())
            elif command == 'e':
                self.send(b'>' + self.settings + bytes([checksum(self.settings)]))
            elif command == 'C':
                self.write_settings()
            elif command in 'UMQ':
                self.mode = command
            elif command == 'S':
                self.mode = 'U'
                self.is_recording = False
            elif command == 'P':
                self.mode = 'P'
                self.is_recording = False
                self.address = 0
            elif command == 'L':
                if self.mode == 'P':
                    self.mode = 'U'
                self.is_recording = True
                self.address = 0
            elif command == 'B':
                self.settings = default_settings()
            elif command == 'E':
                data = bytes(self.recording)
                self.download = b'>' + data + bytes([checksum(data)])
                self.send(self.download[:BLOCK])
                self.download = self.download[BLOCK:]
            elif command == 'F':
                self.upload()
            elif command == 'X':
                self.recording = bytearray([ERASED] * REC_SIZE)
                self.is_recording = False
                self.address = 0
                self.send(b'x')
            elif command == 'J':
                data = self.read(9, TIMEOUT)
                if data is not None:
                    self.sim_flags, self.sim_values = data[0], data[1:]
            elif command == 'k':
                self.send(b'>' + self.calibration + bytes([checksum(self.calibration)]))
            elif command == 'K':
                self.write_calibration()
            elif command == 'W':
                self.firmware_update()

    def write_settings(self):
        self.send(b'>')
        data = self.read(101, TIMEOUT)
        if data is None:
            return
        if checksum(data[:100]) == data[100]:
            self.settings = bytearray(data[:100])
            self.send(b'c')
        else:
            self.send(b'*')

    def write_calibration(self):
        self.send(b'>')
        data = self.read(7, TIMEOUT)
        if data is None or checksum(data[:6]) != data[6]:
            return
        self.calibration = bytearray(data[:5])
        if data[5] == 0xC0:
            self.runtime_start = time.time()
        log('calibration %s%s' % (list(data[:5]), ', runtime cleared' if data[5] == 0xC0 else ''))

    def upload(self):
        """'F': 48 blocks of 512 bytes, then a final block whose last byte alone is new."""
        self.send(b'>')
        blocks = REC_SIZE // BLOCK
        done = 0
        while done <= blocks:
            data = self.read(BLOCK + 1, TIMEOUT)
            if data is None:
                log('upload abandoned after %d blocks' % done)
                return
            block, check = data[:BLOCK], data[BLOCK]
            new = block if done < blocks else block[-1:]
            computed = checksum(new)
            if computed != check:
                self.send(bytes([computed]) + b'*')
                continue
            if done < blocks:
                self.recording[done * BLOCK:(done + 1) * BLOCK] = block
            done += 1
            self.send(bytes([computed]) + b'f' + (b'F' if done > blocks else b''))
        self.address = 0

    def firmware_update(self):
        self.send(b'>')
        records = []
        while True:
            head = self.read(1, TIMEOUT)
            rest = head and self.read(4 + head[0], TIMEOUT)
            if not rest:
                log('firmware update abandoned after %d records' % len(records))
                return
            if checksum(head + rest) != 0:
                self.send(b'*')
                log('firmware update refused after %d records' % len(records))
                return
            address, kind = rest[0] * 256 + rest[1], rest[2]
            records.append((address, kind, bytes(rest[3:-1])))
            self.send(b'w')
            if kind == 1:
                self.image = records
                log('firmware update accepted: %d records, %d data bytes'
                    % (len(records), sum(len(r[2]) for r in records if r[1] == 0)))
                return

    # --- the 'D' frame ---------------------------------------------------------------------
    def frame(self):
        self.polls += 1
        inputs = []
        for channel in range(4):
            phase = abs((self.polls + 10 * channel) % 40 - 20) / 20.0
            inputs.append(volts(0.1) + int(round((volts(0.9) - volts(0.1)) * phase)))
            if self.sim_flags & (1 << channel):
                inputs[channel] = self.sim_values[channel]
        if self.is_recording:
            self.recording[self.address:self.address + 4] = bytes(inputs)
            self.address += 4
            if self.address >= REC_SIZE:
                self.is_recording = False
        outputs = [self.output(channel, inputs[channel]) for channel in range(4)]
        if self.mode == 'P':
            self.address = (self.address + 4) % REC_SIZE
        for channel in range(4):
            if self.sim_flags & (16 << channel):
                outputs[channel] = self.sim_values[4 + channel]

        minutes = int((time.time() - self.runtime_start) / 60)
        days, hours, minutes = minutes // 1440, minutes // 60 % 24, minutes % 60
        # While recording, bit 0 takes the place of the user-values bit (the app shows bit 1's
        # text over bit 0's); link and mix keep their bits.
        mode = 0 if self.is_recording and self.mode == 'U' else MODE_BITS[self.mode]
        status = mode | (1 if self.is_recording else 0)
        first = BATTERY
        if self.polls % 10 == 0:
            status |= 0x80
            first = days
        leds = sum(1 << c for c in range(4) if self.settings[20 * c])
        data = bytes(outputs + inputs + [first & 0xFF, first >> 8, hours, minutes,
                                         self.address & 0xFF, self.address >> 8, status, 0, leds])
        return data + bytes([checksum(data)])

    def output(self, channel, value_in):
        s = self.settings[20 * channel:20 * channel + 13]
        if s[0] == 0 or s[1] == 0:
            return 0
        if self.mode == 'P':
            value = self.recording[self.address + channel]
        elif self.mode == 'Q':
            value = value_in
        elif self.mode == 'M':
            value = value_in + (s[3] - value_in) * s[11] / 100.0
        else:
            value = s[3]
        return min(int(value * s[12] / 100.0 + 0.5), s[2], 255)


def log(text):
    sys.stderr.write('cls1_device: %s\n' % text)
    sys.stderr.flush()


def main():
    parser = argparse.ArgumentParser(description='CLS1 device stand-in')
    parser.add_argument('--port', required=True, help='device end of the pty pair')
    parser.add_argument('--firmware', default='2.60', help="version in the 'R' header (4 chars)")
    parser.add_argument('--serial', default='0001', help="serial number in the 'R' header")
    args = parser.parse_args()
    fd = os.open(args.port, os.O_RDWR | os.O_NOCTTY)
    tty.setraw(fd, termios.TCSANOW)
    log('CLS1 SN %s firmware %s on %s' % (args.serial, args.firmware, args.port))
    try:
        Device(fd, args.firmware, args.serial).run()
    except (EOFError, OSError, KeyboardInterrupt):
        pass


if __name__ == '__main__':
    main()
