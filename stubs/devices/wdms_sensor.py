#!/usr/bin/env python3
"""Stand-in for a wDMS distance sensor (a device, not rebuilt): answers the lines of
README.md's "Sensor and stage lines" from its own state (config, cal tables, distance).

Serial: one line a command on stdin, replies on stdout (socat puts it on a pty).
WiFi:   --udp IP binds IP:60123, sends `ka` to the program (--host, port 60124) once a second
        whenever it has heard nothing for a second, and answers every datagram to its sender.
The distance is the stage stand-in's position (--pos FILE, mm) when given, else a surface that
moves with the angle, which turns by 15 degrees a reading."""
import argparse, math, socket, sys, time

MM = {'mm': 1.0, 'um': 0.001, 'inch': 25.4}
KEYS = ('uom', 'gain', 'avg', 'calTable', 'setTemp')


class Sensor:
    def __init__(self, serial, pos):
        self.serial, self.pos_file = serial, pos
        self.cfg = {'uom': 'mm', 'gain': 50, 'avg': 8, 'calTable': 1, 'setTemp': 40}
        # slot -> gain, rcgain, ch, points (mm, signal, snr), descr
        self.cals = {1: [100, 1, 1, [(0.0, 0.91, 40), (0.5, 0.62, 41), (1.0, 0.43, 41)], 'Diffuse Aluminum'],
                     2: [100, 1, 1, [(0.0, 0.95, 42), (0.5, 0.66, 43), (1.0, 0.47, 43)], 'TBC White']}
        self.angle, self.readings, self.sampling = 0.0, 0, False

    def u(self, mm):  # mm in the sensor's unit
        return mm / MM[self.cfg['uom']]

    def distance(self):
        if self.pos_file:
            try:
                with open(self.pos_file) as f:
                    return float(f.read().strip() or 0)
            except (OSError, ValueError):
                return 0.0
        return 0.5 + 0.05 * math.sin(math.radians(self.angle))

    def signal(self, mm):
        return 0.91 * math.exp(-0.75 * mm) * self.cfg['gain'] / 50.0

    @staticmethod
    def to_dist(table, sig):  # linear in signal between the points, along the end segments beyond
        p = sorted(table[3], key=lambda x: x[1])
        i = 1
        while i < len(p) - 1 and sig > p[i][1]:
            i += 1
        (d0, s0, _), (d1, s1, _) = p[i - 1], p[i]
        return d0 if s1 == s0 else d0 + (sig - s0) * (d1 - d0) / (s1 - s0)

    def reading(self):
        self.sampling = True
        self.readings += 1
        self.angle = (self.angle + 15.0) % 360.0
        sig = self.signal(self.distance())
        dn = self.u(self.to_dist(self.cals[min(self.cals)], sig))
        dc = self.u(self.to_dist(self.cals[self.cfg['calTable']], sig))
        snr = int(round(38 + 4 * sig))
        return ('T temp=%.1f signal=%.5f snr=%d snr100=%.2f distn=%.5f distnC=%.5f distf=%.5f distfC=%.5f '
                'snrp=%d num=%d den=1000 batChg=87 rssi=-48 angleX=%.1f angleY=0 gX=0 gY=0 gZ=1'
                % (25.0 + 0.1 * (self.readings % 5), sig, snr, snr / 100.0, dn, dc, dn, dc, snr,
                   round(sig * 1000), self.angle))

    def answer(self, line):
        w = line.split()
        if not w:
            return None
        cmd, kv = w[0], dict(x.split('=', 1) for x in w[1:] if '=' in x)
        if cmd == 'getConfig':
            return 'getConfig serial=%d %s cals=%s' % (self.serial, ' '.join('%s=%s' % (k, self.cfg[k]) for k in KEYS),
                                                       ','.join(str(s) for s in sorted(self.cals)))
        if cmd == 'getCal' and len(w) > 1 and w[1].isdigit() and int(w[1]) in self.cals:
            g, rc, ch, pnts, descr = self.cals[int(w[1])]
            return 'getCal slot=%s gain=%d rcgain=%d ch=%d pnts=%s descr=%s' % (
                w[1], g, rc, ch, ';'.join('%g:%g:%d' % (self.u(d), s, n) for d, s, n in pnts), descr)
        if cmd == 'set' and len(kv) == 1:
            k, v = next(iter(kv.items()))
            if k == 'uom' and v in MM:
                self.cfg[k] = v
            elif k in KEYS[1:] and v.lstrip('-').isdigit() and (k != 'calTable' or int(v) in self.cals):
                self.cfg[k] = int(v)
            else:
                return 'error set'
            return 'set %s=%s' % (k, v)
        if cmd == 'setCal' and 'slot' in kv and 'pnts' in kv and kv['slot'].isdigit():
            descr = line.split(' descr=', 1)[1].strip() if ' descr=' in line else ''
            try:
                pnts = [(float(d) * MM[self.cfg['uom']], float(s), int(n))
                        for d, s, n in (p.split(':') for p in kv['pnts'].split(';') if p)]
                head = [int(kv.get(k, 0)) for k in ('gain', 'rcgain', 'ch')]
            except ValueError:
                return 'error setCal'
            if len(pnts) < 2:
                return 'error setCal'
            self.cals[int(kv['slot'])] = head + [pnts, descr]
            return 'setCal slot=%s' % kv['slot']
        if cmd == 'T':
            return self.reading()
        if cmd in ('stop', 'idle'):
            self.sampling = False
            return cmd
        if cmd == 'ka':
            return 'ka'
        return 'error ' + cmd


def main():
    ap = argparse.ArgumentParser()
    ap.add_argument('--serial', type=int, default=1001)
    ap.add_argument('--pos', default='')
    ap.add_argument('--udp', default='')
    ap.add_argument('--host', default='127.0.0.1')
    a = ap.parse_args()
    s = Sensor(a.serial, a.pos)
    if not a.udp:
        for line in sys.stdin:
            r = s.answer(line.strip())
            if r is not None:
                sys.stdout.write(r + '\n')
                sys.stdout.flush()
        return
    sock = socket.socket(socket.AF_INET, socket.SOCK_DGRAM)
    sock.bind((a.udp, 60123))
    sock.settimeout(0.1)
    heard, last_ka = 0.0, 0.0
    while True:
        if time.time() - max(heard, last_ka) >= 1.0:
            sock.sendto(b'ka', (a.host, 60124))
            last_ka = time.time()
        try:
            data, addr = sock.recvfrom(4096)
        except socket.timeout:
            continue
        heard = time.time()
        line = data.decode('ascii', 'replace').strip()
        r = s.answer(line)
        if r is not None:
            sock.sendto(r.encode('ascii'), addr)


if __name__ == '__main__':
    main()
