#!/usr/bin/env python3
# A stand-in for a weighing scale indicator (nothing is weighed): writes CI_5010A-style frames
# "00012345 kg\r\n" (the format Protocols.Calsarel.DataParser.Decode_CI_5010A reads, also its
# default for unknown models) to the given serial device about three times a second.
# The weight rises from 0 to a load, stays there, then falls back, so a weighing dialog sees change.
# Usage: python3 feed.py <device> [max_kg]
import sys, time

dev = sys.argv[1]
top = int(sys.argv[2]) if len(sys.argv) > 2 else 24560
steps = [0] * 5 + [top * i // 10 for i in range(1, 11)] + [top] * 30 + [top * i // 10 for i in range(9, 0, -1)]
with open(dev, "wb", buffering=0) as port:
    while True:
        for w in steps:
            port.write(b"%08d kg\r\n" % w)
            time.sleep(0.3)
