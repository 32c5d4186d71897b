#!/usr/bin/env bash
# Starts the stand-in devices (stubs/devices/*.py) on ptys made by socat.
#   stubs/devices.sh start        sensor on /dev/ttyUSB0, stage on /dev/ttyUSB1 (sharing the stage
#                                 position), scope DS1102E on /dev/ttyUSB2, meter K2700 on
#                                 /dev/ttyUSB3; in the background, pids in $DEVICES_RUN
#   stubs/devices.sh stop         stops what start started
#   stubs/devices.sh run LINK DEVICE [ARGS...]   one device on the pty LINK, in the foreground
#   stubs/devices.sh udp IP SERIAL [ARGS...]     one WiFi sensor on IP:60123, in the foreground
# DEVICE is a file name in stubs/devices without .py (wdms_sensor, stage, scope, meter).
set -eu
here=$(cd "$(dirname "$0")" && pwd)
run_dir=${DEVICES_RUN:-/tmp/wdms-devices}
case "${1:-}" in
  run)
    link=$2; dev=$3; shift 3
    exec socat "PTY,link=$link,raw,echo=0" "EXEC:python3 -u $here/devices/$dev.py${*:+ $*}"
    ;;
  udp)
    ip=$2; serial=$3; shift 3
    exec python3 -u "$here/devices/wdms_sensor.py" --udp "$ip" --serial "$serial" "$@"
    ;;
  start)
    "$0" stop
    mkdir -p "$run_dir"
    pos="$run_dir/stage.pos"
    echo 0 > "$pos"
    "$0" run /dev/ttyUSB0 wdms_sensor --pos "$pos" & echo $! >> "$run_dir/pids"
    "$0" run /dev/ttyUSB1 stage --pos "$pos" & echo $! >> "$run_dir/pids"
    "$0" run /dev/ttyUSB2 scope --model DS1102E & echo $! >> "$run_dir/pids"
    "$0" run /dev/ttyUSB3 meter --model K2700 & echo $! >> "$run_dir/pids"
    for l in /dev/ttyUSB0 /dev/ttyUSB1 /dev/ttyUSB2 /dev/ttyUSB3; do
      for _ in $(seq 50); do [ -e "$l" ] && break; sleep 0.1; done
    done
    ;;
  stop)
    if [ -f "$run_dir/pids" ]; then
      kill $(cat "$run_dir/pids") 2>/dev/null || true
      rm -f "$run_dir/pids"
    fi
    ;;
  *)
    sed -n '2,11p' "$0"; exit 2
    ;;
esac
