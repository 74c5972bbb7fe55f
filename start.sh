#!/usr/bin/env bash
# Starts the program on this machine: builds it, starts the stand-ins from stubs/ (MariaDB with the SQL Server
# stand-in, the scale feed, the camera service, a PDF printer when run as root), then the shell from bin/
# ("bash start.sh weighing" starts the weighing program instead). Without a display:
# xvfb-run -a -s "-screen 0 1920x1080x24" bash start.sh (a card and its camera window side by side need 1920 px).
# Everything it starts is stopped when the program exits; the data stays in run/.
set -euo pipefail
root="$(cd "$(dirname "$0")" && pwd)"
run="$root/run"
dotnet build "$root/Welvovel.slnx" -v q -nologo
bash "$root/stubs/start-services.sh" "$run/db" 13306 1433
trap 'bash "$root/stubs/Scale/scale.sh" stop; bash "$root/stubs/Camera/stop.sh" "$run"; bash "$root/stubs/stop-services.sh" "$run/db"' EXIT
bash "$root/stubs/Camera/start.sh" "$run" 18080
export "$(bash "$root/stubs/Scale/scale.sh" start --socket="$run/db/mysqld.sock" -uroot)"
[ "$(id -u)" != 0 ] || bash "$root/stubs/Printer/setup.sh" "$run/pdf" >/dev/null
# ReportMSOffice looks Word and Excel up in the registry; the Office stand-ins take their place.
export MONO_REGISTRY_PATH="$run/registry"
mkdir -p "$MONO_REGISTRY_PATH/ClassesRoot/word.application" "$MONO_REGISTRY_PATH/ClassesRoot/excel.application"
export LANG=ru_RU.UTF-8 MONO_IOMAP=all
cd "$root/bin"
if [ "${1:-}" = weighing ]; then mono Obvevik.Calsarel.Auto.exe; else mono Welvovel.Shell.exe; fi
