#!/bin/bash
# Starts SnapShot here with its stand-ins: builds the program and the Win32 stand-in (build.sh),
# starts the hosting server's stand-in (server.py) on 127.0.0.1:8765 and points http_proxy at it.
# The arguments go to server.py, e.g. --account name:password --version 1.0.0.0.
set -e
cd "$(dirname "$0")/.."
bash stubs/build.sh
python3 stubs/server.py --port 8765 --folder "$HOME/.snapshot-server" "$@" &
server=$!
trap 'kill $server' EXIT
export http_proxy=http://127.0.0.1:8765
mono src/bin/Debug/SnapShot.exe
