#!/bin/bash
# Starts AIAOConfig on $DISPLAY with a module stand-in (stubs/device.py) on PORT; stops the
# stand-in when the program exits.
# Usage: ./start.sh [PORT] [MODEL IFAIODIO AICOUNT AOCOUNT DICOUNT DOCOUNT]
set -e
cd "$(dirname "$0")"
pkgs="mono-devel xvfb xauth fonts-wqy-microhei"
dpkg -s $pkgs >/dev/null 2>&1 || { apt-get update && DEBIAN_FRONTEND=noninteractive apt-get install -y $pkgs; }
xbuild /nologo /v:quiet src/AIAOConfig.csproj
gcc -shared -fPIC -o stubs/ptyshim.so stubs/ptyshim.c -ldl
port=${1:-/tmp/ttyDIO}
python3 stubs/device.py "$port" "${@:2}" &
trap "kill $!" EXIT
PATH="$PWD/stubs:$PATH" MONO_IOMAP=all LD_PRELOAD="$PWD/stubs/ptyshim.so" mono src/bin/Debug/AIAOConfig.exe
