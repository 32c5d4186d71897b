#!/usr/bin/env python3
"""Stand-in for a Rigol DS1102E or DS2072 oscilloscope (a device, not rebuilt): answers the SCPI
lines that SelleLin's Rigol classes send, on stdin/stdout (socat puts it on a pty), from its own
settings and a 1 kHz sine of 2 V peak to peak around 0.5 V on CH1 (AC coupling takes the 0.5 V
away, GND all). Scales snap to the 1-2-5 steps the real
instruments take. :WAV:DATA? answers with a block of the model's size, header first, then LF."""
import argparse, math, sys

STEPS = [m * 10.0 ** e for e in range(-9, 2) for m in (1, 2, 5)]
MODELS = {'DS1102E': ('Rigol Technologies,DS1102E,DS1ET000000001,00.04.02', 600, 10, 50, -1),
          'DS2072': ('RIGOL TECHNOLOGIES,DS2072,DS2A000000001,00.03.00', 1410, 12, 100, 1)}


def snap(v):
    return min(STEPS, key=lambda s: abs(math.log(s) - math.log(v))) if v > 0 else STEPS[0]


def main():
    ap = argparse.ArgumentParser()
    ap.add_argument('--model', default='DS1102E', choices=sorted(MODELS))
    a = ap.parse_args()
    idn, size, hdr, per_div, sign = MODELS[a.model]
    st = {'COUP': 'DC', 'SCAL': 1.0, 'OFFS': 0.0, 'TIM': 0.001, 'LEV': 0.0}
    amp, freq, dc = 1.0, 1000.0, 0.5
    out = sys.stdout.buffer

    def num(v):
        return ('%.4e' % v).encode()

    for raw in sys.stdin.buffer:
        line = raw.decode('ascii', 'replace').strip()
        if not line:
            continue
        w = line.split(None, 1)
        cmd, arg = w[0].upper(), (w[1] if len(w) > 1 else '')
        r = None
        if cmd == '*IDN?':
            r = idn.encode()
        elif cmd in (':CHAN1:COUP?', ':CHAN2:COUP?'):
            r = st['COUP'].encode()
        elif cmd in (':CHAN1:COUP', ':CHAN2:COUP') and arg.upper() in ('AC', 'DC', 'GND'):
            st['COUP'] = arg.upper()
        elif cmd == ':TRIG:MODE?':
            r = b'EDGE'
        elif cmd == ':TRIG:EDGE:SOUR?':
            r = b'CH1'
        elif cmd.endswith('?') and cmd[:-1].split(':')[-1] in ('SCAL', 'OFFS', 'LEV') or cmd == ':TIM:SCAL?':
            key = 'TIM' if cmd.startswith(':TIM') else cmd[:-1].split(':')[-1]
            r = num(st[key])
        elif cmd.split(':')[-1] in ('SCAL', 'OFFS', 'LEV'):
            key = 'TIM' if cmd.startswith(':TIM') else cmd.split(':')[-1]
            try:
                v = float(arg)
            except ValueError:
                continue
            st[key] = snap(v) if key in ('SCAL', 'TIM') else v
        elif cmd == ':TRIG%50':
            st['LEV'] = dc if st['COUP'] == 'DC' else 0.0
        elif cmd in (':RUN', ':WAV:MODE', ':WAV:RESET', ':WAV:BEGIN'):
            pass
        elif cmd == ':WAV:POIN:MODE?':
            r = b'NORMAL'
        elif cmd == ':WAV:STATUS?':
            r = b'IDLE,%d' % (size - hdr)
        elif cmd == ':WAV:DATA?':
            n = size - hdr
            head = ('#9%09d' % n).rjust(hdr)[-hdr:] if hdr > 10 else '#8%08d' % n
            data = bytearray()
            for i in range(n):
                v = 0.0 if st['COUP'] == 'GND' else amp * math.sin(2 * math.pi * freq * i * st['TIM'] / per_div) + (dc if st['COUP'] == 'DC' else 0)
                b = 125 + sign * (v + st['OFFS']) * 25.0 / st['SCAL']
                data.append(max(0, min(255, int(round(b)))))
            out.write(head.encode() + bytes(data) + b'\n')
            out.flush()
        elif cmd == ':MEAS:SOUR?':
            r = b'CH1'
        elif cmd == ':MEAS:VPP?':
            r = num(0.0 if st['COUP'] == 'GND' else 2 * amp)
        elif cmd == ':MEAS:FREQ?':
            r = num(freq)
        if r is not None:
            out.write(r + b'\n')
            out.flush()


if __name__ == '__main__':
    main()
