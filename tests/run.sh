#!/bin/bash
# Installs what is missing, builds the program and its tests, and runs the tests under Mono in
# Xvfb with the pty shim preloaded. The tests start the ESP8266 stand-in themselves.
set -e
cd "$(dirname "$0")/.."
bash build.sh tests/ESP8266_Config.Tests.csproj
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
runner=${packages%/}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe
set +e
LD_PRELOAD="$PWD/stubs/ptyshim.so" xvfb-run -a mono "$runner" tests/bin/Debug/net48/ESP8266_Config.Tests.dll \
    -parallel none -noshadow "$@" | tee /tmp/esp8266-tests.log
status=${PIPESTATUS[0]}
# The plain closing line: N passed, N failed.
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' /tmp/esp8266-tests.log |
    awk '{ print "tests: " $1 - $3 - $4 " passed, " $2 + $3 " failed, " $4 " skipped" }'
exit $status
