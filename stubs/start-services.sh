#!/usr/bin/env bash
# Starts the database the program needs, both parts on 127.0.0.1 in the background: MariaDB in a data folder
# of its own, and the SQL Server stand-in (stubs/SqlServer, built here on first use) in front of it.
# Usage: bash stubs/start-services.sh <datadir> <mariadbPort> <tdsPort>
# A new data folder gets the schema from db/install.sh. Pids go to <datadir>/*.pid, logs to <datadir>/*.log;
# bash stubs/stop-services.sh <datadir> stops both.
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
mkdir -p "$1"
data="$(cd "$1" && pwd)"
mport=$2
tport=$3
sock="$data/mysqld.sock"
out="$here/SqlServer/bin/Release"

# The stand-in is built when missing or older than its sources; the lock serialises parallel starts.
mkdir -p "$out"
(
  flock 9
  dll="$out/SqlServerStandIn.dll"
  if [ ! -f "$dll" ] || [ -n "$(find "$here/SqlServer" -maxdepth 1 -name '*.cs*' -newer "$dll")" ]; then
    dotnet build "$here/SqlServer/SqlServerStandIn.csproj" -c Release -o "$out" >"$data/standin-build.log" 2>&1 \
      || { cat "$data/standin-build.log" >&2; exit 1; }
  fi
) 9>"$out/.build.lock"

if [ ! -d "$data/mariadb/mysql" ]; then
  mariadb-install-db --user=root --datadir="$data/mariadb" --skip-test-db >"$data/mariadb-install.log" 2>&1
fi
mariadbd --user=root --datadir="$data/mariadb" --socket="$sock" --port="$mport" --bind-address=127.0.0.1 \
  --pid-file="$data/mariadb.pid" </dev/null >"$data/mariadb.log" 2>&1 &
echo $! >"$data/mariadb.pid"
until mariadb-admin --socket="$sock" -uroot ping >/dev/null 2>&1; do
  kill -0 "$(cat "$data/mariadb.pid")" 2>/dev/null || { cat "$data/mariadb.log" >&2; exit 1; }
  sleep 0.2
done

# The schema is installed once per data folder (install.sh drops and recreates database dbo).
if [ ! -f "$data/installed" ]; then
  bash "$here/../db/install.sh" --socket="$sock" -uroot
  touch "$data/installed"
fi

dotnet "$out/SqlServerStandIn.dll" "$tport" "$sock" </dev/null >"$data/standin.log" 2>&1 &
echo $! >"$data/standin.pid"
until (exec 3<>"/dev/tcp/127.0.0.1/$tport") 2>/dev/null; do
  kill -0 "$(cat "$data/standin.pid")" 2>/dev/null || { cat "$data/standin.log" >&2; exit 1; }
  sleep 0.2
done
