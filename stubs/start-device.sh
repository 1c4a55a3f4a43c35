#!/bin/bash
# Starts the CLS1 device stand-in (see README.md): socat makes a pty pair, cls1_device.py answers on
# the device end, the app opens the other end (the port name printed below). mono's SerialPort needs
# LD_PRELOAD=ptyshim.so to open a pty. Arguments go to cls1_device.py (e.g. --firmware 2.50).
# Run it, or source it to have LD_PRELOAD exported. CLS1_DIR picks the folder of the pty links.
STUBS="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
DIR="${CLS1_DIR:-/tmp/cls1}"
SHIM="$STUBS/bin/ptyshim.so"
mkdir -p "$DIR" "$STUBS/bin"
[ "$SHIM" -nt "$STUBS/ptyshim.c" ] || gcc -shared -fPIC -o "$SHIM" "$STUBS/ptyshim.c" -ldl
[ -f "$DIR/pids" ] && kill $(cat "$DIR/pids") 2>/dev/null
rm -f "$DIR/ttyCLS-app" "$DIR/ttyCLS-dev" "$DIR/pids"
: > "$DIR/device.log"
socat pty,raw,echo=0,link="$DIR/ttyCLS-app" pty,raw,echo=0,link="$DIR/ttyCLS-dev" \
    </dev/null >/dev/null 2>>"$DIR/device.log" &
SOCAT_PID=$!
for _ in $(seq 100); do [ -e "$DIR/ttyCLS-app" ] && [ -e "$DIR/ttyCLS-dev" ] && break; sleep 0.05; done
python3 "$STUBS/cls1_device.py" --port "$DIR/ttyCLS-dev" "$@" </dev/null >/dev/null 2>>"$DIR/device.log" &
echo "$SOCAT_PID $!" > "$DIR/pids"
for _ in $(seq 100); do grep -q "on $DIR/ttyCLS-dev" "$DIR/device.log" && break; sleep 0.05; done
export LD_PRELOAD="$SHIM"
echo "CLS1 stand-in: type $DIR/ttyCLS-app into the port box; stop with: kill $(cat "$DIR/pids")"
echo "LD_PRELOAD=$SHIM"
