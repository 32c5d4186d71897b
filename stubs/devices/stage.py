#!/usr/bin/env python3
"""Stand-in for the calibration motor stage (a device, not rebuilt): answers the stage lines of
README.md's "Sensor and stage lines" on stdin/stdout (socat puts it on a pty). The position (mm,
0 to 50) is written to --pos FILE, which the sensor stand-in reads as its distance. A move takes
distance / --speed (mm/s) seconds."""
import argparse, sys, time


def main():
    ap = argparse.ArgumentParser()
    ap.add_argument('--pos', required=True)
    ap.add_argument('--speed', type=float, default=50.0)
    a = ap.parse_args()
    pos = 0.0

    def goto(mm):
        nonlocal pos
        time.sleep(abs(mm - pos) / a.speed)
        pos = mm
        with open(a.pos, 'w') as f:
            f.write('%g' % pos)

    goto(0.0)
    for line in sys.stdin:
        w = line.split()
        if not w:
            continue
        if w[0] == 'home':
            goto(0.0)
            r = 'home'
        elif w[0] == 'move' and len(w) == 2:
            try:
                mm = float(w[1])
            except ValueError:
                mm = -1
            if 0 <= mm <= 50:
                goto(mm)
                r = 'move ' + w[1]
            else:
                r = 'error move'
        elif w[0] == 'pos':
            r = 'pos %g' % pos
        else:
            r = 'error ' + w[0]
        sys.stdout.write(r + '\n')
        sys.stdout.flush()


if __name__ == '__main__':
    main()
