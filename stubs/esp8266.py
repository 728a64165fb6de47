#!/usr/bin/env python3
"""Stand-in for the ESP8266 Wi-Fi module, a device that is not rebuilt here.

Usage: python3 stubs/esp8266.py PORT WORLD

Opens a pseudo-terminal and links it at PORT (for example /dev/ttyUSB0), then answers the
command lines that end in CR LF there as the module's AT firmware does, from the state it keeps
and from WORLD, a JSON file: the firmware version, the module's own access point, the networks
in the air and the stations joined to that access point. TCP and UDP links are real sockets on
this machine; the server listens on 127.0.0.1.

Every reply is the echoed command line, CR LF, each data line with CR LF, then CR LF and the
final word (OK, ERROR or FAIL) with CR LF.
"""
import csv
import fcntl
import json
import os
import pty
import re
import select
import signal
import socket
import sys
import tty

COMMAND = re.compile(r'AT(?:\+([A-Z]+))?(\?|=\?|=(.*))?')


class Fail(Exception):
    """Ends a reply with its word (ERROR or FAIL) in place of OK."""


class Module:
    def __init__(self, world, write):
        self.world, self.write = world, write
        ap = world['ap']
        self.ap = [ap['ssid'], ap['password'], ap['channel'], ap['ecn']]
        self.mode, self.baud, self.sto, self.cipmode, self.wdt = 3, 115200, 180, 0, True
        self.joined, self.server, self.links = None, None, {}
        self.payload, self.pending = None, b''
        self.reset()

    def reset(self):
        self.mux = 0
        self.at_CIPSERVER('=', ['0'])
        for id in list(self.links):
            self.links.pop(id).sock.close()

    # Serial side -------------------------------------------------------------------------

    def receive(self, data):
        self.pending += data
        while self.pending:
            if self.payload:
                id, size = self.payload
                if len(self.pending) < size:
                    return
                chunk, self.pending, self.payload = self.pending[:size], self.pending[size:], None
                link = self.links.get(id)
                try:
                    link.sock.send(chunk)
                    self.write(b'\r\nSEND OK\r\n')
                except (OSError, AttributeError):
                    self.write(b'\r\nSEND FAIL\r\n')
                continue
            line, sep, rest = self.pending.partition(b'\r\n')
            if not sep:
                return
            self.pending = rest
            if line.strip():
                self.answer(line.decode('latin-1').strip())

    def answer(self, line):
        self.after, word, lines = '', 'OK', []
        m = COMMAND.fullmatch(line)
        try:
            handler = m and getattr(self, 'at_' + (m.group(1) or ''), None)
            if not handler:
                raise Fail('ERROR')
            op = m.group(2) if m.group(3) is None else '='
            args = next(csv.reader([m.group(3)])) if m.group(3) else []
            lines = handler(op, args) or []
        except Fail as f:
            word = f.args[0]
        except (ValueError, IndexError, OSError):
            word = 'ERROR'
        self.write((line + '\r\n' + ''.join(l + '\r\n' for l in lines) + '\r\n' + word + '\r\n'
                    + self.after).encode('latin-1'))

    def prefix(self, id):
        return '%d,' % id if self.mux else ''

    def link_id(self, args, count):
        """The link id: given first in multiple mode, 0 in single mode; the form must fit."""
        if len(args) != count + self.mux:
            raise Fail('ERROR')
        id = int(args[0]) if self.mux else 0
        if not 0 <= id <= 4:
            raise Fail('ERROR')
        return id, args[self.mux:]

    def number(self, value, low, high):
        n = int(value)
        if not low <= n <= high:
            raise Fail('ERROR')
        return n

    def has_ap(self):
        return self.mode in (2, 3)

    def has_sta(self):
        return self.mode in (1, 3)

    # AT commands ---------------------------------------------------------------------------

    def at_(self, op, args):
        pass

    def at_RST(self, op, args):
        self.reset()
        self.after = '\r\nready\r\n'

    def at_GMR(self, op, args):
        return [self.world['version']]

    def at_CWMODE(self, op, args):
        if op == '?':
            return ['+CWMODE:%d' % self.mode]
        self.mode = self.number(args[0], 1, 3)

    def at_CIPMUX(self, op, args):
        if op == '?':
            return ['+CIPMUX:%d' % self.mux]
        mux = self.number(args[0], 0, 1)
        if self.mux > mux:
            raise Fail('ERROR')  # multiple mode is left only by a restart
        self.mux = mux

    def at_CSYSWDTENABLE(self, op, args):
        self.wdt = True

    def at_CSYSWDTDISABLE(self, op, args):
        self.wdt = False

    def at_CIOBAUD(self, op, args):
        if op == '?':
            return ['+CIOBAUD:%d' % self.baud]
        self.baud = self.number(args[0], 9600, 921600)

    def at_CWSAP(self, op, args):
        if not self.has_ap():
            raise Fail('ERROR')
        if op == '?':
            return ['+CWSAP:"%s","%s",%d,%d' % tuple(self.ap)]
        self.ap = [args[0], args[1], self.number(args[2], 1, 13), self.number(args[3], 0, 4)]

    def at_CWLIF(self, op, args):
        stations = self.world['stations'] if self.has_ap() else []
        return ['%s,%s' % (s['ip'], s['mac']) for s in stations]

    def at_CWLAP(self, op, args):
        if not self.has_sta():
            raise Fail('ERROR')
        return ['+CWLAP:(%d,"%s",%d)' % (n['ecn'], n['ssid'], n['rssi'])
                for n in self.world['networks']]

    def at_CWJAP(self, op, args):
        if not self.has_sta():
            raise Fail('ERROR')
        if op == '?':
            return ['+CWJAP:"%s"' % self.joined['ssid'] if self.joined else 'No AP']
        self.joined = None
        for n in self.world['networks']:
            if [n['ssid'], n['password']] == args[:2]:
                self.joined = n
                return
        raise Fail('FAIL')

    def at_CWQAP(self, op, args):
        if op is None:
            self.joined = None

    def at_CIFSR(self, op, args):
        ips = [self.world['ap']['ip']] if self.has_ap() else []
        return ips + ([self.joined['ip']] if self.joined and self.has_sta() else [])

    def at_CIPSERVER(self, op, args):
        if self.server:
            self.server.close()
            self.server = None
        if self.number(args[0], 0, 1):
            if not self.mux:
                raise Fail('ERROR')
            self.server = socket.create_server(('127.0.0.1', self.number(args[1], 1, 65535)))

    def at_CIPSTO(self, op, args):
        if op == '?':
            return ['+CIPSTO:%d' % self.sto]
        self.sto = self.number(args[0], 0, 28800)

    def at_CIPSTART(self, op, args):
        id, (kind, ip, port) = self.link_id(args, 3)
        if id in self.links or kind not in ('TCP', 'UDP'):
            raise Fail('ERROR')
        if kind == 'TCP':
            sock = socket.create_connection((ip, int(port)), timeout=5)
        else:
            sock = socket.socket(socket.AF_INET, socket.SOCK_DGRAM)
            sock.connect((ip, int(port)))
        self.links[id] = Link(sock, kind, ip, port, 0)
        return [self.prefix(id) + 'CONNECT']

    def at_CIPSEND(self, op, args):
        id, (size,) = self.link_id(args, 1)
        if id not in self.links:
            raise Fail('ERROR')
        self.payload = (id, self.number(size, 1, 2048))
        self.after = '> '

    def at_CIPCLOSE(self, op, args):
        id, _ = self.link_id(args, 0)
        if id not in self.links:
            raise Fail('ERROR')
        self.links.pop(id).sock.close()
        return [self.prefix(id) + 'CLOSED']

    def at_CIPSTATUS(self, op, args):
        status = 3 if self.links else 2 if self.joined else 5
        return ['STATUS:%d' % status] + ['+CIPSTATUS:%d,"%s","%s",%s,%d' % (
            id, l.kind, l.ip, l.port, l.tetype) for id, l in sorted(self.links.items())]

    def at_CIPMODE(self, op, args):
        if op == '?':
            return ['+CIPMODE:%d' % self.cipmode]
        self.cipmode = self.number(args[0], 0, 1)

    def at_CIUPDATE(self, op, args):
        # There is no update server here: the steps are reported and the version stays.
        if not self.joined:
            raise Fail('ERROR')
        return ['+CIPUPDATE:%d' % step for step in range(1, 5)]

    # Network side --------------------------------------------------------------------------

    def sockets(self):
        return ([self.server] if self.server else []) + [l.sock for l in self.links.values()]

    def ready(self, sock):
        if sock is self.server:
            conn, (ip, port) = sock.accept()
            free = [id for id in range(5) if id not in self.links]
            if not free:
                conn.close()
                return
            self.links[free[0]] = Link(conn, 'TCP', ip, port, 1)
            self.write(b'%d,CONNECT\r\n' % free[0])
            return
        id = next(id for id, l in self.links.items() if l.sock is sock)
        try:
            data = sock.recv(2048)
        except OSError:
            return
        if data:
            self.write(b'\r\n+IPD,' + self.prefix(id).encode() + b'%d:' % len(data) + data + b'\r\n')
        elif self.links[id].kind == 'TCP':
            self.links.pop(id).sock.close()
            self.write(self.prefix(id).encode() + b'CLOSED\r\n')


class Link:
    def __init__(self, sock, kind, ip, port, tetype):
        self.sock, self.kind, self.ip, self.port, self.tetype = sock, kind, ip, port, tetype


def main():
    port, world = sys.argv[1], json.load(open(sys.argv[2]))
    if os.path.lexists(port) and not (
            os.path.islink(port) and os.readlink(port).startswith('/dev/pts/')):
        sys.exit('esp8266: %s is there and is not a link of this stand-in' % port)
    master, slave = pty.openpty()
    tty.setraw(slave)
    fcntl.fcntl(master, fcntl.F_SETFL, fcntl.fcntl(master, fcntl.F_GETFL) | os.O_NONBLOCK)
    if os.path.lexists(port):
        os.unlink(port)
    os.symlink(os.ttyname(slave), port)
    signal.signal(signal.SIGTERM, lambda *a: sys.exit(0))

    def write(data):
        # Like a serial line, what nobody reads is dropped once the buffer is full.
        try:
            os.write(master, data)
        except BlockingIOError:
            pass

    module = Module(world, write)
    print('esp8266: %s -> %s' % (port, os.ttyname(slave)), flush=True)
    try:
        while True:
            readable, _, _ = select.select([master] + module.sockets(), [], [])
            for r in readable:
                if r == master:
                    module.receive(os.read(master, 4096))
                else:
                    module.ready(r)
    except KeyboardInterrupt:
        pass
    finally:
        if os.path.islink(port) and os.readlink(port) == os.ttyname(slave):
            os.unlink(port)


if __name__ == '__main__':
    main()
