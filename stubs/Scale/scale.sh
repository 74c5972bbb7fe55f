#!/bin/bash
# A stand-in for the weighbridge scale on a serial port (nothing is weighed): socat makes a pseudo-terminal
# pair, the program opens one end (/tmp/ttyV0, short enough for the 10-character ComPort setting) and
# feed.py writes weight frames into the other end.
# Mono 6.8 opens a pty as a serial port only if setting the modem lines (DTR/RTS) is let pass: Linux ptys
# answer that ioctl with ENOTTY where Mono expects EINVAL. So start also writes a Mono configuration
# (the machine's /etc/mono/config, with the serial helper's set_signal mapped to a function that never
# fails); run the program with MONO_CONFIG set to the path this script prints.
# Usage: scale.sh start [mariadb client args...]   e.g. scale.sh start --socket=<datadir>/mysqld.sock -uroot
#          with client args, the first COM-port row of this machine is pointed at /tmp/ttyV0
#        scale.sh stop
set -euo pipefail
d="$(cd "$(dirname "$0")" && pwd)"
port=/tmp/ttyV0
feed=/tmp/ttyV0feed
run=/tmp/scale-stand-in
case "${1:-}" in
  start)
    shift
    mkdir -p "$run"
    lib=libMonoPosixHelper.so
    e=""
    for f in open_serial read_serial poll_serial write_serial close_serial set_attributes get_bytes_in_buffer \
        discard_buffer get_signals breakprop is_baud_rate_legal CreateZStream CloseZStream Flush ReadZStream \
        WriteZStream CreateNLSocket ReadEvents CloseNLSocket; do
      e+="<dllentry dll=\"$lib\" name=\"$f\" target=\"$f\"/>"
    done
    e+="<dllentry dll=\"$lib\" name=\"set_signal\" target=\"is_baud_rate_legal\"/>"
    sed "s|<dllmap dll=\"MonoPosixHelper\" target=\"\([^\"]*\)\" os=\"!windows\" */>|<dllmap dll=\"MonoPosixHelper\" target=\"\1\" os=\"!windows\">$e</dllmap>|" \
      /etc/mono/config > "$run/mono-config"
    socat pty,raw,echo=0,link="$port" pty,raw,echo=0,link="$feed" >/dev/null 2>&1 & echo $! > "$run/socat.pid"
    for _ in $(seq 50); do [ -e "$port" ] && [ -e "$feed" ] && break; sleep 0.1; done
    python3 "$d/feed.py" "$feed" >/dev/null 2>&1 & echo $! > "$run/feed.pid"
    if [ $# -gt 0 ]; then
      host="$(hostname)"
      mariadb "$@" dbo -e "CALL dbo.pRegisterComPorts('$host');
        UPDATE dbo.ComPorts SET ComPort = '$port' WHERE MachineName = '$host' ORDER BY Id LIMIT 1;" >/dev/null
    fi
    echo "MONO_CONFIG=$run/mono-config";;
  stop)
    for p in feed socat; do
      [ -f "$run/$p.pid" ] && kill "$(cat "$run/$p.pid")" 2>/dev/null || true
      rm -f "$run/$p.pid"
    done;;
  *) echo "usage: $0 start [mariadb client args...] | stop" >&2; exit 2;;
esac
