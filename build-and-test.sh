#!/usr/bin/env bash
# Builds everything (stand-ins, shim, SelleLin, wDMS, the example, the tests) and runs all the
# tests under Mono with the shim preloaded, on a virtual X display when there is none.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build wDMS.slnx -nologo -v q
export LD_PRELOAD="$PWD/stubs/bin/libwdms_shim.so" MONO_IOMAP=all
run=(dotnet test tests/SelleLin.Tests --no-build -nologo --logger "console;verbosity=normal" "$@")
if [ -z "${DISPLAY:-}" ]; then
  xvfb-run -a -s "-screen 0 1280x800x24" "${run[@]}"
else
  "${run[@]}"
fi
