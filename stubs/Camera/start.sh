#!/usr/bin/env bash
# Starts the IP-camera stand-in (camera.py) on 127.0.0.1:<port> in the background.
# Usage: bash stubs/Camera/start.sh <datadir> <port>; pid in <datadir>/camera.pid, log in <datadir>/camera.log.
# bash stubs/Camera/stop.sh <datadir> stops it.
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
mkdir -p "$1"
data="$(cd "$1" && pwd)"
python3 "$here/camera.py" "$2" </dev/null >"$data/camera.log" 2>&1 &
echo $! >"$data/camera.pid"
until (exec 3<>"/dev/tcp/127.0.0.1/$2") 2>/dev/null; do
  kill -0 "$(cat "$data/camera.pid")" 2>/dev/null || { cat "$data/camera.log" >&2; exit 1; }
  sleep 0.2
done
