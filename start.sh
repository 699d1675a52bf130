#!/usr/bin/env bash
# Builds and starts RC Gear Sequencer (under Xvfb when there is no display).
set -u
cd "$(dirname "$0")"
dotnet build 001_RALRIRO/RALRIRO.csproj -nologo -v q >/dev/null || exit 1
exe=001_RALRIRO/bin/Debug/net48/RALRIRO.exe
if [ -n "${DISPLAY:-}" ]; then
  mono "$exe"
else
  xvfb-run -a -s "-screen 0 1280x1024x24" mono "$exe"
fi
