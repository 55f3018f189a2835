#!/usr/bin/env bash
# Builds the program and its tests, then runs the tests under Xvfb with the forecast feed and
# serial line stand-ins of stubs/ and a temporary per-user folder. Ends with "N passed, N failed".
set -u
cd "$(dirname "$0")/.."
dotnet build tests/Tests.csproj -nologo -v q || exit 1

export MONO_IOMAP=all LANG=ko_KR.UTF-8 XDG_DATA_HOME=$(mktemp -d)
export SERIAL_DEV=/dev/ttyUSB7 SERIAL_PEER=$XDG_DATA_HOME/ttyPeer http_proxy=http://127.0.0.1:18089
trap 'kill $feed ${SERIAL_LINE_PID:-} 2>/dev/null; rm -rf "$XDG_DATA_HOME"' EXIT
python3 stubs/forecast_server.py 18089 & feed=$!
source stubs/serial_line.sh || exit 1

runner=${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe
LD_PRELOAD=$PTYIOCTL_LIB timeout 900 xvfb-run -a -s "-screen 0 1280x800x24" \
    mono "$runner" tests/bin/Debug/net48/Tests.dll -noappdomain -parallel none ${XUNIT_ARGS:-} 2>&1 | tee "$XDG_DATA_HOME/tests.log"
status=${PIPESTATUS[0]}
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' "$XDG_DATA_HOME/tests.log" | tail -1 |
    { read -r total errors failed skipped && echo "$((total - failed - skipped)) passed, $((failed + errors)) failed, $skipped skipped"; }
exit "$status"
