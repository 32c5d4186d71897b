#!/usr/bin/env bash
# Starts wDMS under Mono with the stand-in devices of stubs/ (sensor /dev/ttyUSB0, stage
# /dev/ttyUSB1, scope /dev/ttyUSB2, meter /dev/ttyUSB3); they stop when wDMS ends.
set -euo pipefail
root=$(cd "$(dirname "$0")" && pwd)
[ -f "$root/src/wDMS/bin/Debug/wDMS.exe" ] || dotnet build "$root/wDMS.slnx" -nologo -v q
"$root/stubs/devices.sh" start
trap '"$root/stubs/devices.sh" stop' EXIT
cd "$root/src/wDMS/bin/Debug"
LD_PRELOAD="$root/stubs/bin/libwdms_shim.so" MONO_IOMAP=all mono wDMS.exe "$@"
