#!/bin/bash
# Starts the program against the ESP8266 stand-in: builds what is missing, links the stand-in
# at /dev/ttyUSB0 with the shipped world file, runs the program under Mono with the shim
# preloaded, and stops the stand-in when the program closes.
set -e
cd "$(dirname "$0")/.."
bash build.sh src/ESP8266_Config.csproj
python3 stubs/esp8266.py /dev/ttyUSB0 stubs/world.json &
stand_in=$!
trap 'kill $stand_in 2>/dev/null' EXIT
while [ ! -e /dev/ttyUSB0 ]; do kill -0 $stand_in; sleep 0.1; done
run=(env LD_PRELOAD="$PWD/stubs/ptyshim.so" mono src/bin/Debug/net48/ESP8266_Config.exe)
if [ -z "$DISPLAY" ]; then run=(xvfb-run -a "${run[@]}"); fi
"${run[@]}"
