#!/usr/bin/env bash
# Starts PerfectDose joined to the controller stand-in (stubs/controller) over a pty linked at
# /dev/ttyS20, or at the path given as the first argument. The stand-in keeps its memory in
# controller-memory.txt in the project's root.
set -euo pipefail
cd "$(dirname "$0")/.."
port=${1:-/dev/ttyS20}

dotnet build src/PerfectDose.csproj
dotnet build stubs/controller/controller.csproj
mkdir -p stubs/bin
gcc -shared -fPIC -o stubs/bin/ptyshim.so stubs/ptyshim.c -ldl

socat pty,raw,echo=0,link="$port" EXEC:"mono $PWD/stubs/controller/bin/Debug/net48/controller.exe" &
socat_pid=$!
trap 'kill $socat_pid 2>/dev/null || true' EXIT
while [ ! -e "$port" ]; do sleep 0.1; done

LD_PRELOAD="$PWD/stubs/bin/ptyshim.so" mono src/bin/Debug/net48/PerfectDose.exe
