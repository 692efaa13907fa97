#!/usr/bin/env bash
# Runs the program against this machine's stand-ins (see README.md). It builds the modem-line
# shim and the user32 replacement, preloads the one and puts the other on the library path. With
# a command as arguments, it runs that command so (the tests). With none, it builds the program
# and the device stand-in, links a socat pty pair as $PORT (default /dev/ttyUSB0), starts the
# device on the pair's other end and the program on the display, and ends both helpers when the
# program closes.
set -e
cd "$(dirname "$0")/.."
mkdir -p stubs/bin
gcc -shared -fPIC -O2 -o stubs/bin/libptyshim.so stubs/ptyshim.c -ldl
gcc -shared -fPIC -O2 -o stubs/bin/libuser32.so stubs/user32.c -lX11
export LD_PRELOAD="$PWD/stubs/bin/libptyshim.so"
export LD_LIBRARY_PATH="$PWD/stubs/bin${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}"
if [ $# -gt 0 ]; then
    exec "$@"
fi
dotnet build -nologo -v q src/IAPTool.csproj
dotnet build -nologo -v q stubs/Device/Device.csproj
port=${PORT:-/dev/ttyUSB0}
device=$(mktemp -u /tmp/iapdevXXXXXX)
socat pty,raw,echo=0,link="$port" pty,raw,echo=0,link="$device" &
helpers=$!
trap 'kill $helpers 2>/dev/null' EXIT
while [ ! -e "$port" ] || [ ! -e "$device" ]; do sleep 0.1; done
mono stubs/bin/Device.exe "$device" &
helpers="$! $helpers"
mono src/bin/Debug/net48/IAPTool.exe
