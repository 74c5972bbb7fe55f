#!/usr/bin/env bash
# Stops what stubs/start-services.sh started for <datadir>: the SQL Server stand-in and MariaDB.
# Usage: bash stubs/stop-services.sh <datadir>
data="$1"
for name in standin mariadb; do
  pid=$(cat "$data/$name.pid" 2>/dev/null) || continue
  kill "$pid" 2>/dev/null
  # Wait until it has exited, so that the data folder can be removed or started again.
  for _ in $(seq 1 150); do kill -0 "$pid" 2>/dev/null || break; sleep 0.2; done
  rm -f "$data/$name.pid"
done
