#!/usr/bin/env python3
"""Stand-in for a Keithley 2700 (with a 20-channel scanner card) or a Siglent SDM3055 meter (a
device, not rebuilt): answers the SCPI lines that SelleLin's meter classes send, on stdin/stdout
(socat puts it on a pty). Channel N of the K2700 carries N x 0.1 V; a channel that the card does
not have goes into the error queue. The SDM3055 measures --volt."""
import argparse, sys


def main():
    ap = argparse.ArgumentParser()
    ap.add_argument('--model', default='K2700', choices=('K2700', 'S3055'))
    ap.add_argument('--volt', type=float, default=1.2345)
    a = ap.parse_args()
    errors, channel = [], 0
    for raw in sys.stdin:
        line = raw.strip()
        if not line:
            continue
        low, r = line.lower(), None
        if low == '*idn?':
            r = ('KEITHLEY INSTRUMENTS INC.,MODEL 2700,1234567,B09' if a.model == 'K2700'
                 else 'Siglent Technologies,SDM3055,SDM35FAC000001,1.01.01.25')
        elif low in ('*rst', 'syst:cle') or low.startswith('*cls'):
            errors, channel = [], 0 if low == '*rst' else channel
        elif low == 'syst:err?':
            r = errors.pop(0) if errors else '0,"No error"'
        elif low.startswith('rout:close (@') and low.endswith(')'):
            ch = low[len('rout:close (@'):-1]
            if ch.isdigit() and 101 <= int(ch) <= 120:
                channel = int(ch) - 100
            else:
                errors.append('-222,"Parameter data out of range"')
        elif low == 'read?':
            v = channel * 0.1 if a.model == 'K2700' else a.volt
            r = '%+.8E' % v
        if r is not None:
            sys.stdout.write(r + '\n')
            sys.stdout.flush()


if __name__ == '__main__':
    main()
