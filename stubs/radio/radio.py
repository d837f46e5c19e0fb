#!/usr/bin/env python3
# STAND-IN RADIO for running and testing the program without a real radio (a device, not
# rebuilt). It listens on 127.0.0.1:PORT and speaks the frames of the program's HighDeviceProtocol
# (RaldafenPPSU3/src/CommraldafenLayer/HighDeviceProtocol.cs) with the opcodes and payloads
# of U3Device.cs. It answers the handshake from its settings file (model number, serial, radio
# number, versions), checks the access password (upper-hex MD5, as the program sends it), keeps
# the files the program writes in FOLDER (a radio path /a/b/c is FOLDER/a/b/c), lists, reads and
# deletes them, answers date-time update, and drops the link on bye-bye. Each command is logged
# on stdout. Python 3 standard library only.
#
#   python3 radio.py PORT FOLDER [SETTINGS]     (SETTINGS defaults to radio.ini beside this file)
import configparser
import hashlib
import os
import socketserver
import struct
import sys

HANDSHAKE, PASSWORD_READ, PASSWORD_WRITE = b'\x00\x00\x01', b'\x00\x00\x02', b'\x00\x00\x03'
BEAT, BYEBYE, END = b'\x00\x00\x04', b'\x00\xff\xff', b'\x00\x20\x01'
READPATH, WRITEFILE, READFILE, DELETEFILE = b'\x01\x01\x01', b'\x01\x01\x02', b'\x01\x01\x03', b'\x01\x01\x04'
UPDATE_DATETIME = b'\x01\x02\x01'
DESCRIPTION_VERSION = 1
OK, FAILED, UNKNOWN = 0, 1, 3


def log(*words):
    print(*words, flush=True)


def field(text):
    """[length incl. the 0][text][0], length 4 bytes big-endian."""
    data = text.encode('latin-1')
    return struct.pack('>I', len(data) + 1) + data + b'\x00'


def take_text(data, pos):
    """Reads a field written by field(); returns (text, next position)."""
    (length,) = struct.unpack_from('>I', data, pos)
    pos += 4
    return data[pos:pos + length - 1].decode('latin-1'), pos + length


class Radio:
    def __init__(self, folder, settings_file):
        parser = configparser.ConfigParser()
        if not parser.read(settings_file):
            sys.exit('cannot read the settings file ' + settings_file)
        self.s = parser['radio']
        self.folder = os.path.abspath(folder)

    def handshake_info(self):
        s = self.s
        identity = s['model_number'].ljust(40, '0')[:40] + s['serial_number'].ljust(16)[:16]
        versions = ':'.join([s['sw_version'], s['internal_version'], s['db_version'], s['protocol_version']])
        return (field(identity) + field('') + field(s['radio_number'])
                + struct.pack('>H', int(s['bands'], 0)) + field(s['manufacture_date'])
                + field(versions) + field(s['hw_version']) + field(s['factory_parameter'])
                + struct.pack('>I', int(s['protocol_mode'], 0)))

    def password(self, sent):
        if not self.s['access_password']:
            return 1
        expected = hashlib.md5(self.s['access_password'].encode('utf-8')).hexdigest().upper()
        return OK if sent.decode('latin-1') == expected else 2

    def local(self, radio_path):
        return os.path.join(self.folder, radio_path.lstrip('/'))

    def answer(self, opcode, params):
        """Returns (status, data) for one request."""
        if opcode == HANDSHAKE:
            log('handshake')
            return OK, self.handshake_info()
        if opcode in (PASSWORD_READ, PASSWORD_WRITE):
            status = self.password(params)
            log('password', 'read' if opcode == PASSWORD_READ else 'write', ['ok', 'none', 'wrong'][status])
            return status, b''
        if opcode == BEAT:
            return OK, b''
        if opcode[:2] == b'\x01\x00':
            log('start session', opcode[2], params.hex())
            return OK, b''
        if opcode == END:
            log('end session', params.hex())
            return OK, b''
        if opcode == UPDATE_DATETIME:
            log('date-time', take_text(params, 0)[0])
            return OK, b''
        if opcode == WRITEFILE:
            (size,) = struct.unpack_from('>I', params, 0)
            path, pos = take_text(params, 4)
            data = params[pos:]
            if len(data) != size:
                log('write', path, 'size mismatch')
                return FAILED, b''
            target = self.local(path)
            os.makedirs(os.path.dirname(target), exist_ok=True)
            with open(target, 'wb') as f:
                f.write(data)
            log('write', path, size)
            return OK, b''
        if opcode in (READPATH, READFILE, DELETEFILE):
            path = take_text(params, 0)[0]
            target = self.local(path)
            if opcode == READPATH:
                if not os.path.isdir(target):
                    log('list', path, 'no such folder')
                    return FAILED, b''
                names = sorted(n for n in os.listdir(target) if os.path.isfile(os.path.join(target, n)))
                log('list', path, len(names))
                return OK, b''.join(field(n) + struct.pack('>I', os.path.getsize(os.path.join(target, n))) for n in names)
            if not os.path.isfile(target):
                log('read' if opcode == READFILE else 'delete', path, 'no such file')
                return FAILED, b''
            if opcode == READFILE:
                with open(target, 'rb') as f:
                    data = f.read()
                log('read', path, len(data))
                return OK, data
            os.remove(target)
            log('delete', path)
            return OK, b''
        log('unknown command', opcode.hex())
        return UNKNOWN, b''


class Link(socketserver.BaseRequestHandler):
    def receive(self, count):
        data = b''
        while len(data) < count:
            chunk = self.request.recv(count - len(data))
            if not chunk:
                raise EOFError
            data += chunk
        return data

    def handle(self):
        radio = self.server.radio
        try:
            while True:
                version, seq, length = struct.unpack('>BHI', self.receive(7))
                body = self.receive(length)
                if version != DESCRIPTION_VERSION or len(body) < 4 or body[0] != 0:
                    log('bad frame, link dropped')
                    return
                opcode, params = body[1:4], body[4:]
                if opcode == BYEBYE:
                    log('bye-bye')
                    return
                status, data = radio.answer(opcode, params)
                reply = b'\x01' + opcode + bytes([status]) + data
                self.request.sendall(struct.pack('>BHI', DESCRIPTION_VERSION, seq, len(reply)) + reply)
        except (EOFError, ConnectionError):
            return


class Server(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


def main():
    if len(sys.argv) < 3:
        sys.exit('usage: radio.py PORT FOLDER [SETTINGS]')
    settings = sys.argv[3] if len(sys.argv) > 3 else os.path.join(os.path.dirname(os.path.abspath(__file__)), 'radio.ini')
    os.makedirs(sys.argv[2], exist_ok=True)
    server = Server(('127.0.0.1', int(sys.argv[1])), Link)
    server.radio = Radio(sys.argv[2], settings)
    log('radio listening on 127.0.0.1:' + sys.argv[1] + ', files in ' + server.radio.folder)
    server.serve_forever()


if __name__ == '__main__':
    main()
