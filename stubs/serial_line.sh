# Stand-in for the RS232 line and the device at its other end: a socat pty pair (no hardware here).
#
# Usage:  source stubs/serial_line.sh [DEVICE]     or     bash stubs/serial_line.sh [DEVICE]
#   DEVICE (or $SERIAL_DEV) is the program's side, default /dev/ttyUSB7;
#   $SERIAL_PEER is the device's side, default /tmp/ttyPeer.
# The program must run with  LD_PRELOAD=<repo>/stubs/obj/libptyioctl.so  (Mono's SerialPort.Open()
# fails on a pty otherwise; built here from ptyioctl.c).
# Send a line to the program:  printf '1\n' > /tmp/ttyPeer
# Stop the line:  kill <pid printed below>  (also in $SERIAL_LINE_PID when sourced).
# When sourced, it sets SERIAL_LINE_PID and PTYIOCTL_LIB (not exported) and returns 0 on success.

serial_line_start() {
    local dir dev peer obj i
    dir=$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)
    dev=${SERIAL_DEV:-/dev/ttyUSB7}
    case "${1:-}" in /*) dev=$1 ;; esac
    peer=${SERIAL_PEER:-/tmp/ttyPeer}
    obj="$dir/obj"

    PTYIOCTL_LIB="$obj/libptyioctl.so"
    if [ ! -f "$PTYIOCTL_LIB" ] || [ "$dir/ptyioctl.c" -nt "$PTYIOCTL_LIB" ]; then
        mkdir -p "$obj" || return 1
        gcc -shared -fPIC -O2 -Wall -o "$PTYIOCTL_LIB" "$dir/ptyioctl.c" -ldl || return 1
    fi

    # Remove links left behind by a line that is no longer running.
    for i in "$dev" "$peer"; do
        if [ -L "$i" ] && [ ! -e "$i" ]; then rm -f "$i"; fi
    done
    if [ -e "$dev" ] || [ -e "$peer" ]; then
        echo "serial_line: $dev or $peer already exists (another line running?)" >&2
        return 1
    fi

    socat "pty,link=$dev,raw,echo=0" "pty,link=$peer,raw,echo=0" </dev/null >/dev/null 2>&1 &
    SERIAL_LINE_PID=$!
    for i in $(seq 50); do
        if [ -e "$dev" ] && [ -e "$peer" ]; then
            echo "serial line: $dev <-> $peer (socat pid $SERIAL_LINE_PID), LD_PRELOAD=$PTYIOCTL_LIB"
            return 0
        fi
        kill -0 "$SERIAL_LINE_PID" 2>/dev/null || break
        sleep 0.1
    done
    echo "serial_line: socat did not create $dev and $peer" >&2
    kill "$SERIAL_LINE_PID" 2>/dev/null
    return 1
}

serial_line_start "$@"
serial_line_rc=$?
unset -f serial_line_start
if [ "${BASH_SOURCE[0]}" = "$0" ]; then exit $serial_line_rc; fi
unset serial_line_rc
