#!/bin/bash
# Builds SnapShot and puts the Win32 stand-in (win32.c) with the SnapShot.exe.config that maps
# user32.dll and gdi32.dll to it beside SnapShot.exe. Stand-ins only: see the README.
set -e
cd "$(dirname "$0")/.."
xbuild /nologo /verbosity:quiet src/SnapShot.csproj
gcc -shared -fPIC -O2 -Wall -o src/bin/Debug/libwin32stub.so stubs/win32.c -lX11 -lpthread -l:libgdiplus.so.0
cp stubs/SnapShot.exe.config src/bin/Debug/
