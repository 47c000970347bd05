#!/bin/sh
# Starts the serial tracker stand-in: a socat pseudo-terminal pair and serial_device.py on one
# end; the program opens the other end. Builds ptyshim.so (LD_PRELOAD for Mono) if missing.
#   start.sh [serial_device.py options]   start in the background, print the port to pick
#   start.sh stop                         stop what the last start started
# Env: SERIAL_DEVICE_PORT (program side, /tmp/ttyV0), SERIAL_DEVICE_PEER (stand-in side,
# /tmp/ttyV1), SERIAL_DEVICE_PIDS (pid file, /tmp/serial_device.pids); serial_device.py also
# reads SERIAL_DEVICE_PASSWORD, SERIAL_DEVICE_STATE, SERIAL_DEVICE_LOG.
set -e
HERE=$(cd "$(dirname "$0")" && pwd)
PORT=${SERIAL_DEVICE_PORT:-/tmp/ttyV0}
PEER=${SERIAL_DEVICE_PEER:-/tmp/ttyV1}
PIDS=${SERIAL_DEVICE_PIDS:-/tmp/serial_device.pids}

if [ "$1" = stop ]; then
    [ -f "$PIDS" ] && kill $(cat "$PIDS") 2>/dev/null || true
    rm -f "$PIDS"
    exit 0
fi

[ -f "$HERE/ptyshim.so" ] || gcc -shared -fPIC -o "$HERE/ptyshim.so" "$HERE/ptyshim.c" -ldl
rm -f "$PORT" "$PEER"
socat pty,raw,echo=0,link="$PORT" pty,raw,echo=0,link="$PEER" &
SOCAT=$!
i=0
while [ ! -e "$PORT" ] || [ ! -e "$PEER" ]; do
    i=$((i + 1)); [ $i -le 50 ] || { echo "socat did not create $PORT $PEER" >&2; exit 1; }
    sleep 0.1
done
python3 "$HERE/serial_device.py" --port "$PEER" "$@" &
echo "$SOCAT $!" > "$PIDS"
echo "Serial tracker stand-in running (pids $SOCAT $!)."
echo "Pick port $PORT in the Connect dialog; run the program with LD_PRELOAD=$HERE/ptyshim.so"
