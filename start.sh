#!/usr/bin/env bash
# Starts the player under Mono with the stand-ins of stubs/ running: the forecast feed, the serial
# line and Windows' Run key in Mono's registry. Under Xvfb when there is no display.
set -u
cd "$(dirname "$0")"
dotnet build src/MimeTor.csproj -nologo -v q || exit 1
mkdir -p ~/.mono/registry/CurrentUser/software/microsoft/windows/currentversion/run
trap 'kill ${feed:-} ${SERIAL_LINE_PID:-} 2>/dev/null' EXIT
python3 stubs/forecast_server.py 8089 & feed=$!
source stubs/serial_line.sh || echo "start.sh: no serial line" >&2
export MONO_IOMAP=all LANG=ko_KR.UTF-8 http_proxy=http://127.0.0.1:8089 LD_PRELOAD=${PTYIOCTL_LIB:-}
if [ -n "${DISPLAY:-}" ]; then
    mono src/bin/Debug/net48/MimeTor.exe
else
    xvfb-run -a -s "-screen 0 1280x800x24" mono src/bin/Debug/net48/MimeTor.exe
fi
