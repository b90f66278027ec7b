#!/bin/sh
# Starts ioControl against the iCP12 board stand-in: builds the program and the modem-line shim, starts the board
# (its arguments are the board's input levels and readings, as in stubs/icp12board.py), runs the program with
# the shim preloaded, and stops the board when the program exits.
set -e
cd "$(dirname "$0")/.."
gcc -shared -fPIC -o stubs/modemlines.so stubs/modemlines.c -ldl
dotnet build src -nologo -v q
exec 3<&0
python3 stubs/icp12board.py "$@" <&3 &
board=$!
LD_PRELOAD="$PWD/stubs/modemlines.so" mono src/bin/Debug/net48/ioControl.exe || true
kill $board
