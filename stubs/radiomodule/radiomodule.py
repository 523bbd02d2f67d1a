#!/usr/bin/env python3
"""Stand-in for a radio module on a USB-UART (the modules are devices that are not on this machine).

It opens a pseudo-terminal and links its other end under the name given (such as /dev/ttyUSB7), so that the
program lists it as a serial port, and plays the module named by its WirelessModules name:
- framed modules (start byte 0x02, one or two length bytes, XOR checksum) answer each request with its
  confirmation (request | 0x40, status 0x00 = success); a data request is also answered with the module's data
  indication carrying the data back, so that receiving, ping and echo run; Thyone_1 follows the confirmation
  of a reset request with the frame 0x73 that tells the module has started again;
- AT modules (Stephano_1, Daphnis_1) answer each command line with "OK"; Stephano_1 follows the "OK" to a command
  that announces data with the prompt ">" (a file or flash segment write gets the prompt alone), takes the data
  (its length is in the command) and answers it with "OK";
- Transparent sends every byte back.

Usage: radiomodule.py MODULE LINK     (runs until stopped)
"""
import os
import signal
import sys
import tty

START = 0x02
RSSI = 0xC4  # -60 dBm

# Data request command -> (the confirmations it gets, the data indication's command, how many leading payload
# bytes of the request are not data, the source address the indication carries before the data, whether the
# RSSI byte follows that address (else it ends the payload)). A one-length-byte extended data request gets back
# its payload without the channel byte, so the indication's source fields mirror the request's destination.
ONE_BYTE_FAMILY = {0x00: ([0x40], 0x81, 0, [], False), 0x01: ([0x40], 0x81, 1, [], False)}
THYONE_SOURCE = [0x11, 0x22, 0x33, 0x44]
THYONE = {cmd: ([cmd | 0x40, 0xC4], 0x84, skip, THYONE_SOURCE, True)
          for cmd, skip in ((0x04, 0), (0x05, 0), (0x06, 0), (0x07, 1), (0x08, 4))}

# Module -> (length bytes, data requests[, follow-ups: request -> indication sent after its answer])
MODULES = {name: (1, ONE_BYTE_FAMILY) for name in (
    "Tarvos_1", "Tarvos_2", "Tarvos_3", "Telesto_1", "Telesto_2", "Telesto_3", "Thebe_1", "Thebe_2",
    "Themisto_1", "Titania", "Thadeus", "Thalassa", "Triton")}
MODULES["Metis_e"] = (1, {0x01: ([0x41], 0x81, 2, [], False)})
MODULES["Thyone_1"] = (2, THYONE, {0x00: 0x73})
PROTEUS_SOURCE = [0x11, 0x22, 0x33, 0x44, 0x55, 0x66]
for name in ("Proteus_1", "Proteus_2", "Proteus_3", "Proteus_e"):
    MODULES[name] = (2, {0x04: ([0x44, 0xC4], 0x84, 0, PROTEUS_SOURCE, True)})
# Proteus-IV: the data request and indication start with the connection ID; the indication answers on it.
MODULES["Proteus_4"] = (2, {0x04: ([0x44, 0xC4], 0x84, 1, [0x00], True)})
AT_MODULES = ("Stephano_1", "Daphnis_1")
# Stephano_1 commands that the program follows with data after the prompt. The length is the last parameter, but for
# SOCKSEND ([link ID,] length[, remote IP, remote port]) the second when a link ID leads (an even count).
STEPHANO_DATA_COMMANDS = ("AT+SOCKSEND", "AT+BLEGATTCWRITE", "AT+BLEGATTSNOTIFY", "AT+BLEGATTSINDICATE",
                          "AT+BLEGATTSSETATTR", "AT+USEROTA", "AT+HTTPPOST", "AT+HTTPURLCFG", "AT+MFGWRITE",
                          "AT+FSWRITE", "AT+FLASHSEGWRITE")
# Of these, the ones whose callers take the prompt as the first answer: they get it without the "OK".
STEPHANO_PROMPT_ONLY = ("AT+FSWRITE", "AT+FLASHSEGWRITE")


def frame(cmd, payload, length_bytes):
    length = len(payload)
    head = [START, cmd, length & 0xFF] + ([length >> 8] if length_bytes == 2 else [])
    body = head + list(payload)
    checksum = 0
    for b in body:
        checksum ^= b
    return bytes(body + [checksum])


class FramedModule:
    def __init__(self, length_bytes, data_requests, follow_ups=None):
        self.length_bytes = length_bytes
        self.data_requests = data_requests
        self.follow_ups = follow_ups or {}  # request -> the frame (no payload) sent after its confirmation
        self.buffer = bytearray()

    def receive(self, data):
        """Returns the answer to every complete request frame in the bytes received so far."""
        self.buffer += data
        answer = b""
        while True:
            while self.buffer and self.buffer[0] != START:
                del self.buffer[0]
            head = 2 + self.length_bytes
            if len(self.buffer) < head:
                return answer
            length = self.buffer[2] + (self.buffer[3] << 8 if self.length_bytes == 2 else 0)
            if len(self.buffer) < head + length + 1:
                return answer
            cmd, payload = self.buffer[1], bytes(self.buffer[head:head + length])
            del self.buffer[:head + length + 1]
            answer += self.answer(cmd, payload)

    def answer(self, cmd, payload):
        if cmd not in self.data_requests:
            follow_up = frame(self.follow_ups[cmd], [], self.length_bytes) if cmd in self.follow_ups else b""
            return frame(cmd | 0x40, [0x00], self.length_bytes) + follow_up
        confirmations, indication, skip, source, rssi_after_source = self.data_requests[cmd]
        data = list(payload[skip:])
        fields = source + [RSSI] + data if rssi_after_source else source + data + [RSSI]
        return b"".join(frame(c, [0x00], self.length_bytes) for c in confirmations) + frame(indication, fields, self.length_bytes)


class ATModule:
    def __init__(self, data_commands=(), prompt_only=()):
        self.data_commands = data_commands
        self.prompt_only = prompt_only
        self.buffer = b""
        self.awaited = 0  # bytes of announced data still to come

    def receive(self, data):
        self.buffer += data
        answer = b""
        while True:
            if self.awaited:
                if len(self.buffer) < self.awaited:
                    return answer
                self.buffer = self.buffer[self.awaited:]
                self.awaited = 0
                answer += b"OK\r\n"
            line, crlf, rest = self.buffer.partition(b"\r\n")
            if not crlf:
                return answer
            self.buffer = rest
            if line:
                text = line.decode("ascii", "replace")
                self.awaited = self.announced_length(text)
                if not self.awaited or text.partition("=")[0] not in self.prompt_only:
                    answer += b"OK\r\n"
                if self.awaited:
                    answer += b">"

    def announced_length(self, line):
        name, _, params = line.partition("=")
        if name not in self.data_commands:
            return 0
        values = params.split(",")
        return int(values[len(values) % 2 == 0] if name == "AT+SOCKSEND" else values[-1])


class TransparentModule:
    def receive(self, data):
        return data


def make_module(name):
    if name in MODULES:
        return FramedModule(*MODULES[name])
    if name in AT_MODULES:
        return ATModule(STEPHANO_DATA_COMMANDS, STEPHANO_PROMPT_ONLY) if name == "Stephano_1" else ATModule()
    if name == "Transparent":
        return TransparentModule()
    sys.exit("unknown module " + name)


def main():
    if len(sys.argv) != 3:
        sys.exit(__doc__)
    module = make_module(sys.argv[1])
    link = sys.argv[2]
    master, slave = os.openpty()
    tty.setraw(slave)
    if os.path.lexists(link):
        os.unlink(link)
    os.symlink(os.ttyname(slave), link)
    signal.signal(signal.SIGTERM, lambda signum, frame_: sys.exit(0))
    print("playing " + sys.argv[1] + " on " + link, flush=True)
    try:
        while True:
            data = os.read(master, 4096)
            answer = module.receive(data)
            if answer:
                os.write(master, answer)
    finally:
        os.unlink(link)


if __name__ == "__main__":
    main()
