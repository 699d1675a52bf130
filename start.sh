#!/usr/bin/env bash
# Builds and starts RC Gear Sequencer (under Xvfb when there is no display), with the stand-ins
# from stubs/ at the places App.config names: the controller device at
# /tmp/rc-gear-sequencer-device and the file server at ftp://127.0.0.1:2121/.
# Extra arguments go to the stand-in device, e.g. --type 4 --hw 5.0 for a DL550.
set -u
cd "$(dirname "$0")"
dotnet build RALRIRO/RALRIRO.csproj -nologo -v q >/dev/null || exit 1
state="${XDG_STATE_HOME:-$HOME/.local/state}/rc-gear-sequencer"
mkdir -p "$state"
python3 stubs/controller_device.py /tmp/rc-gear-sequencer-device --state "$state/controller.json" "$@" &
device=$!
bash stubs/file_server.sh 2121 "$state/server" >/dev/null 2>&1 &
server=$!
trap 'kill $device $server 2>/dev/null' EXIT
exe=RALRIRO/bin/Debug/net48/RALRIRO.exe
if [ -n "${DISPLAY:-}" ]; then
  mono "$exe"
else
  xvfb-run -a -s "-screen 0 1280x1024x24" mono "$exe"
fi
