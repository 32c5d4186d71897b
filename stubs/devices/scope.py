#!/usr/bin/env python3
"""Stand-in for a Rigol DS1102E or DS2072 oscilloscope (a device, not rebuilt): answers the SCPI
lines that SelleLin's Rigol classes send, on stdin/stdout (socat puts it on a pty), from its own
settings and a 1 kHz sine of 2 V peak to peak around 0.5 V on CH1, 1 V peak to peak around 0 V on
CH2 (AC coupling takes the offset away, GND all). Each channel keeps its own coupling, scale and
offset. Scales snap to the 1-2-5 steps the real instruments take. :WAV:DATA? answers for the
source (:WAV:SOUR, or the DS1102E's :WAV:DATA? CHANn) with a block of the model's size, header
first, then LF."""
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
    st = {'TIM': 0.001, 'LEV': 0.0, 'SOUR': 'CHAN1'}
    chan = {'CHAN1': {'COUP': 'DC', 'SCAL': 1.0, 'OFFS': 0.0, 'AMP': 1.0, 'DC': 0.5},
            'CHAN2': {'COUP': 'DC', 'SCAL': 1.0, 'OFFS': 0.0, 'AMP': 0.5, 'DC': 0.0}}
    freq = 1000.0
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
        c = chan.get(cmd.split(':')[1]) if cmd.count(':') > 1 else None
        if cmd == '*IDN?':
            r = idn.encode()
        elif c is not None and cmd.endswith(':COUP?'):
            r = c['COUP'].encode()
        elif c is not None and cmd.endswith(':COUP') and arg.upper() in ('AC', 'DC', 'GND'):
            c['COUP'] = arg.upper()
        elif cmd == ':TRIG:MODE?':
            r = b'EDGE'
        elif cmd == ':TRIG:EDGE:SOUR?':
            r = b'CH1'
        elif cmd.endswith('?') and cmd[:-1].split(':')[-1] in ('SCAL', 'OFFS', 'LEV') or cmd == ':TIM:SCAL?':
            key = 'TIM' if cmd.startswith(':TIM') else cmd[:-1].split(':')[-1]
            r = num((c or st)[key])
        elif cmd.split(':')[-1] in ('SCAL', 'OFFS', 'LEV'):
            key = 'TIM' if cmd.startswith(':TIM') else cmd.split(':')[-1]
            try:
                v = float(arg)
            except ValueError:
                continue
            (c or st)[key] = snap(v) if key in ('SCAL', 'TIM') else v
        elif cmd == ':TRIG%50':
            st['LEV'] = chan['CHAN1']['DC'] if chan['CHAN1']['COUP'] == 'DC' else 0.0
        elif cmd == ':WAV:SOUR' and arg.upper() in chan:
            st['SOUR'] = arg.upper()
        elif cmd in (':RUN', ':WAV:MODE', ':WAV:RESET', ':WAV:BEGIN'):
            pass
        elif cmd == ':WAV:POIN:MODE?':
            r = b'NORMAL'
        elif cmd == ':WAV:STATUS?':
            r = b'IDLE,%d' % (size - hdr)
        elif cmd == ':WAV:DATA?':
            if arg.upper() in chan:
                st['SOUR'] = arg.upper()
            c = chan[st['SOUR']]
            n = size - hdr
            head = ('#9%09d' % n).rjust(hdr)[-hdr:] if hdr > 10 else '#8%08d' % n
            data = bytearray()
            for i in range(n):
                v = 0.0 if c['COUP'] == 'GND' else c['AMP'] * math.sin(2 * math.pi * freq * i * st['TIM'] / per_div) + (c['DC'] if c['COUP'] == 'DC' else 0)
                b = 125 + sign * (v + c['OFFS']) * 25.0 / c['SCAL']
                data.append(max(0, min(255, int(round(b)))))
            out.write(head.encode() + bytes(data) + b'\n')
            out.flush()
        elif cmd == ':MEAS:SOUR?':
            r = b'CH1'
        elif cmd == ':MEAS:VPP?':
            r = num(0.0 if chan['CHAN1']['COUP'] == 'GND' else 2 * chan['CHAN1']['AMP'])
        elif cmd == ':MEAS:FREQ?':
            r = num(freq)
        if r is not None:
            out.write(r + b'\n')
            out.flush()


if __name__ == '__main__':
    main()
