#!/usr/bin/env bash
# Starts and stops what the module needs on this machine: PostgreSQL (a cluster of its own under a
# temporary folder), the SQL Server stand-in in front of it, and the integrators' stand-in.
# Sourced by scripts/test.sh and scripts/start.sh.

ROOT=$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)
PG_BIN=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -n 1)
# The stand-ins listen where src/App.config points the module; PostgreSQL only on a socket of its own.
TDS_PORT=$(grep -o 'Data Source=127.0.0.1,[0-9]*' "$ROOT/src/App.config" | grep -o '[0-9]*$')
INT_PORT=$(grep -o 'https://localhost:[0-9]*/EFaturaEDM' "$ROOT/src/App.config" | grep -o ':[0-9]*' | tr -d :)
RUN_DIR=""

build_all() {
  dotnet build "$ROOT/tests/BrideBex.Tests.csproj" -nologo -v q || return 1
  dotnet build "$ROOT/stubs/SqlServer/SqlServer.csproj" -nologo -v q || return 1
  dotnet build "$ROOT/stubs/Integrators/Integrators.csproj" -nologo -v q || return 1
}

wait_port() { # host port seconds
  for _ in $(seq 1 "$3"); do (echo > "/dev/tcp/$1/$2") 2>/dev/null && return 0; sleep 1; done
  echo "nothing listens on $1:$2" >&2; return 1
}

start_services() {
  RUN_DIR=$(mktemp -d /tmp/bridebex.XXXXXX)
  chmod 755 "$RUN_DIR"; mkdir -p "$RUN_DIR/pg"; chown postgres "$RUN_DIR/pg"
  local as_pg=(runuser -u postgres --)
  [ "$(id -u)" = 0 ] || as_pg=()
  "${as_pg[@]}" "$PG_BIN/initdb" -D "$RUN_DIR/pg/data" -A trust -U postgres -E UTF8 --locale=C.UTF-8 >"$RUN_DIR/initdb.log" || return 1
  "${as_pg[@]}" "$PG_BIN/pg_ctl" -D "$RUN_DIR/pg/data" -l "$RUN_DIR/pg/log" -w \
    -o "-k $RUN_DIR/pg -c listen_addresses=''" start >/dev/null || return 1
  psql -h "$RUN_DIR/pg" -U postgres -q -c "CREATE ROLE bridebex LOGIN PASSWORD 'bridebex'" -c "CREATE DATABASE bridebex OWNER bridebex" || return 1
  for f in "$ROOT"/sql/*.sql; do
    psql -h "$RUN_DIR/pg" -U bridebex -d bridebex -q -v ON_ERROR_STOP=1 -f "$f" >/dev/null || { echo "loading $f failed" >&2; return 1; }
  done

  dotnet "$ROOT"/stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll --port $TDS_PORT --sql-dir "$ROOT/sql" \
    --pg "Host=$RUN_DIR/pg;Database=bridebex;Username=bridebex;Password=bridebex" >"$RUN_DIR/sqlserver.log" 2>&1 &
  echo $! > "$RUN_DIR/sqlserver.pid"

  bash "$ROOT/stubs/Integrators/make-cert.sh" >"$RUN_DIR/cert.log" 2>&1 || { cat "$RUN_DIR/cert.log" >&2; return 1; }
  (cd "$ROOT/stubs/Integrators" && exec dotnet bin/Debug/net10.0/Integrators.dll --urls "https://localhost:$INT_PORT") >"$RUN_DIR/integrators.log" 2>&1 &
  echo $! > "$RUN_DIR/integrators.pid"

  wait_port 127.0.0.1 $TDS_PORT 60 && wait_port 127.0.0.1 $INT_PORT 60
}

stop_services() {
  [ -n "$RUN_DIR" ] || return 0
  for p in integrators sqlserver; do
    [ -f "$RUN_DIR/$p.pid" ] && kill "$(cat "$RUN_DIR/$p.pid")" 2>/dev/null
  done
  local as_pg=(runuser -u postgres --)
  [ "$(id -u)" = 0 ] || as_pg=()
  "${as_pg[@]}" "$PG_BIN/pg_ctl" -D "$RUN_DIR/pg/data" -m fast stop >/dev/null 2>&1
  if [ -n "${KEEP_LOGS:-}" ]; then echo "logs kept in $RUN_DIR"; else rm -rf "$RUN_DIR"; fi
}
