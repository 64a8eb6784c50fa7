#!/usr/bin/env bash
# Builds src/, stubs/ and tests/, starts the services, runs the tests under Xvfb, stops the services.
set -u
. "$(dirname "$0")/services.sh"
cd "$ROOT"
build_all || { echo "build failed" >&2; exit 1; }
trap stop_services EXIT
start_services || { echo "services failed to start" >&2; exit 1; }
RUNNER=$(ls -d "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
cd "$ROOT/tests/bin/Debug/net48"
MONO_IOMAP=all xvfb-run -a -s "-screen 0 1280x1024x24" mono "$RUNNER" BrideBex.Tests.dll -parallel none -noshadow "$@" | tee "$RUN_DIR/xunit.out"
rc=${PIPESTATUS[0]}
# The closing line in the plain form: N passed, N failed.
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' "$RUN_DIR/xunit.out" |
  { read -r t e f s && echo "$((t - e - f - s)) passed, $((e + f)) failed, $s skipped"; }
exit $rc
