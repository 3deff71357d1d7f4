#!/usr/bin/env bash
# Builds, starts the radio module stand-in (stubs/RadioModule.cs) on COM3, then the program beside
# it under Mono; the stand-in stops when the program exits. Arguments go to the stand-in, such as
# --baud 19200, --rssi 85, --remotes 1,2 or --analog 512,1023.
cd "$(dirname "$0")" || exit 1
. stubs/env.sh || exit 1
dotnet build -nologo -v q stubs/RadioModule.csproj || exit 1
dotnet build -nologo -v q src/TELVERA.csproj || exit 1
cd src/bin/Debug/net48 || exit 1
exec 3> >(exec mono ../../../../stubs/bin/Debug/net48/RadioModule.exe "$@")
stub=$!
sleep 1
if [ -z "${DISPLAY:-}" ]; then
    xvfb-run -a mono TELVERA.exe
else
    mono TELVERA.exe
fi
exec 3>&-
wait $stub
