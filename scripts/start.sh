#!/usr/bin/env bash
# Builds everything, starts the services, then the module on the current display (DISPLAY).
set -u
. "$(dirname "$0")/services.sh"
cd "$ROOT"
build_all || { echo "build failed" >&2; exit 1; }
trap stop_services EXIT
start_services || { echo "services failed to start" >&2; exit 1; }
cd "$ROOT/src/bin/Debug/net48"
MONO_IOMAP=all mono BrideBex.exe
