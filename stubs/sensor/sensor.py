#!/usr/bin/env python3
"""Sensor stand-in: plays up to four dual-axis tilt sensor modules on a pseudo-terminal.

The pseudo-terminal shows up as a serial port through a link (default /dev/ttyS9). Several times
a second it sends one line per sensor, computed from the angles given as N:X:Y (sensor N at X
and Y degrees); through a control box a line is "N,rawX,rawY", from a module wired straight to
the PC (--direct) it is "rawX,rawY" for sensor 1 alone. A raw value is 3000000 plus 100000
counts a degree. New angles typed on standard input take effect at once, and each line that the
program sends is printed.
"""
import argparse
import os
import pty
import select
import signal
import sys
import time
import tty


def set_angles(specs, angles):
    for spec in specs:
        try:
            sensor, x, y = spec.split(':')
            if not 1 <= int(sensor) <= 4:
                raise ValueError
            angles[int(sensor)] = (float(x), float(y))
        except ValueError:
            print('ignored %r: expected N:X:Y with N from 1 to 4' % spec, flush=True)


def raw(degrees):
    return 3000000 + round(degrees * 100000)


def main():
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument('angles', nargs='*', help='N:X:Y, sensor N at X and Y degrees')
    parser.add_argument('--direct', action='store_true', help='module wired straight to the PC: "rawX,rawY" for sensor 1')
    parser.add_argument('--link', default='/dev/ttyS9', help='path of the serial port link to create')
    parser.add_argument('--period', type=float, default=0.2, help='seconds between readings')
    args = parser.parse_args()
    angles = {}
    set_angles(args.angles, angles)

    master, slave = pty.openpty()
    tty.setraw(slave)
    os.set_blocking(master, False)
    if os.path.lexists(args.link):
        os.remove(args.link)
    os.symlink(os.ttyname(slave), args.link)
    print('sensor stand-in on %s (%s)' % (args.link, os.ttyname(slave)), flush=True)

    for ending in (signal.SIGTERM, signal.SIGHUP):
        signal.signal(ending, lambda *_: sys.exit(0))
    inputs = [master, sys.stdin]
    received = b''
    next_send = time.monotonic()
    try:
        while True:
            ready, _, _ = select.select(inputs, [], [], max(0, next_send - time.monotonic()))
            if sys.stdin in ready:
                line = sys.stdin.readline()
                if line:
                    set_angles(line.split(), angles)
                else:
                    inputs.remove(sys.stdin)
            if master in ready:
                received += os.read(master, 4096)
                while b'\n' in received:
                    line, received = received.split(b'\n', 1)
                    print('received: ' + line.decode(errors='replace').strip(), flush=True)
            if time.monotonic() >= next_send:
                next_send += args.period
                for sensor, (x, y) in sorted(angles.items()):
                    if args.direct and sensor != 1:
                        continue
                    line = '%d,%d\n' % (raw(x), raw(y)) if args.direct else '%d,%d,%d\n' % (sensor, raw(x), raw(y))
                    try:
                        os.write(master, line.encode())
                    except BlockingIOError:
                        pass  # nobody reads the port yet and its buffer is full
    except KeyboardInterrupt:
        pass
    finally:
        os.remove(args.link)


if __name__ == '__main__':
    main()
