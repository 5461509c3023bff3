#!/bin/bash
# Starts the stand-in serial device and the terminal on it: a socat pty pair, whose near end
# ttyA the terminal opens and whose far end ttyB plays the device (e.g. `cat ttyB`,
# `echo hi > ttyB`). libmodemlines.so lets Mono set the modem lines on the pty.
set -e
HERE="$(cd "$(dirname "$0")" && pwd)"
gcc -shared -fPIC -o "$HERE/libmodemlines.so" "$HERE/modemlines.c" -ldl
DIR="$(mktemp -d)"
socat -d -d pty,raw,echo=0,link="$DIR/ttyA" pty,raw,echo=0,link="$DIR/ttyB" 2>"$DIR/socat.log" &
SOCAT=$!
trap 'kill $SOCAT 2>/dev/null; rm -rf "$DIR"' EXIT
for i in $(seq 50); do [ -e "$DIR/ttyA" ] && [ -e "$DIR/ttyB" ] && break; sleep 0.1; done
echo "Far end of the device: $DIR/ttyB"
LD_PRELOAD="$HERE/libmodemlines.so" mono "$HERE/../bin/Debug/net48/ControlPanel.exe" "$DIR/ttyA"
