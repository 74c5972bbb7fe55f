#!/usr/bin/env bash
# Stops the IP-camera stand-in started by start.sh. Usage: bash stubs/Camera/stop.sh <datadir>
data="$1"
pid=$(cat "$data/camera.pid" 2>/dev/null) || exit 0
kill "$pid" 2>/dev/null
for _ in $(seq 1 50); do kill -0 "$pid" 2>/dev/null || break; sleep 0.2; done
rm -f "$data/camera.pid"
