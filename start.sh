#!/usr/bin/env bash
# Builds, starts the radio stand-in on a pseudo-terminal linked at $PORT (default /dev/ttyUSB0)
# and runs the program on Mono. Needs a display: under Xvfb, xvfb-run -a bash start.sh
set -e
cd "$(dirname "$0")"
dotnet build src/TR200.csproj -nologo -v q
dotnet build stubs/RadioStub/RadioStub.csproj -nologo -v q
mono stubs/RadioStub/bin/Debug/net48/RadioStub.exe "${PORT:-/dev/ttyUSB0}" &
radio=$!
trap 'kill $radio' EXIT
sleep 1
MONO_IOMAP=all LD_PRELOAD="$PWD/src/bin/Debug/net48/libptyioctl.so" mono src/bin/Debug/net48/TR200.exe
