#!/bin/bash
# Starts FenveNor under Mono: builds it when needed, starts the SQL Server stand-in on
# 127.0.0.1:1433 (login sa, password $SQLSERVER_PASSWORD, default Tabaco-2024) with the sample
# databases, installs the service JalridorTabacoComSrv (stopped) in the service stand-in's
# folder, and runs the program, inside Xvfb when there is no display.
set -e
cd "$(dirname "$0")"
export MONO_IOMAP=all
export SERVICES_DIR="${SERVICES_DIR:-$HOME/.fenvenor/services}"
mkdir -p "$SERVICES_DIR"
[ -f "$SERVICES_DIR/JalridorTabacoComSrv" ] || echo Stopped > "$SERVICES_DIR/JalridorTabacoComSrv"
[ -f bin/Debug/net48/FenveNor.exe ] || dotnet build FenveNor.csproj -nologo -v q
[ -f stubs/SqlServer/bin/Debug/net48/SqlServer.exe ] || dotnet build stubs/SqlServer/SqlServer.csproj -nologo -v q
mono stubs/SqlServer/bin/Debug/net48/SqlServer.exe --port 1433 --data "$HOME/.fenvenor/sqlserver" \
    --login sa --password "${SQLSERVER_PASSWORD:-Tabaco-2024}" &
trap "kill $!" EXIT
if [ -n "$DISPLAY" ]; then
    mono bin/Debug/net48/FenveNor.exe
else
    xvfb-run -a mono bin/Debug/net48/FenveNor.exe
fi
