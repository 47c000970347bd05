#!/usr/bin/env bash
# Builds and starts the program together with the serial tracker stand-in (port /tmp/ttyV0, password
# 1234) and the desktop stand-ins. Arguments go to the program (files to load at start).
set -e
R=$(cd "$(dirname "$0")" && pwd)
dotnet build "$R/zalsaZo.sln" -v q -nologo >/dev/null
"$R/stubs/SerialDevice/start.sh"
trap '"$R/stubs/SerialDevice/start.sh" stop' EXIT
cd "$R/src/zalsaZo/bin/Debug/net48"
PATH="$R/stubs/Desktop:$PATH" LD_PRELOAD="$R/stubs/SerialDevice/ptyshim.so" MONO_IOMAP=all WINDIR="$R/stubs/Desktop" mono zalsaZo.exe "$@"
