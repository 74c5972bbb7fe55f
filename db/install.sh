#!/bin/bash
# Drops and recreates database dbo (tables, views, procedures, seed rows, the admin account) from the SQL files beside this script.
# Usage: bash db/install.sh <mariadb client args...>   e.g. --socket=/path/mysqld.sock -uroot
set -euo pipefail
d="$(cd "$(dirname "$0")" && pwd)"
cat "$d/01-tables.sql" "$d/02-views.sql" "$d/03-procedures.sql" "$d/04-seed.sql" | mariadb --default-character-set=utf8mb4 "$@"
