#!/usr/bin/env bash
# Builds everything (stand-ins, shim, SelleLin, wDMS, the example, the tests) and runs all the
# tests under Mono with the shim preloaded, on a virtual X display when there is none.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build wDMS.slnx -nologo -v q
export LD_PRELOAD="$PWD/stubs/bin/libwdms_shim.so" MONO_IOMAP=all
run=(dotnet test tests/SelleLin.Tests --no-build -nologo --logger "console;verbosity=normal" "$@")
log=$(mktemp)
rc=0
if [ -z "${DISPLAY:-}" ]; then
  # -noreset: GDI+ opens and closes the first X connection at start-up; a server that resets when
  # its last client leaves drops the WinForms connection made right after it
  xvfb-run -a -s "-screen 0 1280x800x24 -noreset" "${run[@]}" 2>&1 | tee "$log" || rc=$?
else
  "${run[@]}" 2>&1 | tee "$log" || rc=$?
fi
passed=$(grep -a -E '^\s+Passed: [0-9]+' "$log" | tail -1 | grep -oE '[0-9]+' || echo 0)
failed=$(grep -a -E '^\s+Failed: [0-9]+' "$log" | tail -1 | grep -oE '[0-9]+' || echo 0)
rm -f "$log"
echo "$passed passed, $failed failed"
exit $rc
