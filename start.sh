#!/bin/bash
# Starts FenveNor under Mono: builds it when needed, installs the service JalridorTabacoComSrv
# (stopped) in the service stand-in's folder, and runs the program, inside Xvfb when there is
# no display.
set -e
cd "$(dirname "$0")"
export MONO_IOMAP=all
export SERVICES_DIR="${SERVICES_DIR:-$HOME/.fenvenor/services}"
mkdir -p "$SERVICES_DIR"
[ -f "$SERVICES_DIR/JalridorTabacoComSrv" ] || echo Stopped > "$SERVICES_DIR/JalridorTabacoComSrv"
[ -f bin/Debug/net48/FenveNor.exe ] || dotnet build FenveNor.csproj -nologo -v q
if [ -n "$DISPLAY" ]; then
    exec mono bin/Debug/net48/FenveNor.exe
else
    exec xvfb-run -a mono bin/Debug/net48/FenveNor.exe
fi
