#!/bin/bash
# Installs what is missing, builds the program and its tests, and runs them under Xvfb.
set -e
cd "$(dirname "$0")"
pkgs="mono-devel nunit-console xvfb xauth fonts-wqy-microhei"
dpkg -s $pkgs >/dev/null 2>&1 || { apt-get update && DEBIAN_FRONTEND=noninteractive apt-get install -y $pkgs; }
gcc -shared -fPIC -o stubs/ptyshim.so stubs/ptyshim.c -ldl
xbuild /nologo /v:minimal tests/AIAOConfig.Tests.csproj
PATH="$PWD/stubs:$PATH" MONO_IOMAP=all xvfb-run -a env LD_PRELOAD="$PWD/stubs/ptyshim.so" \
    nunit-console -nologo -noresult tests/bin/Debug/AIAOConfig.Tests.dll
