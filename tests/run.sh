#!/usr/bin/env bash
# Builds the solution and runs the tests under Xvfb and Mono. The tests start the transmitter
# stand-in behind a virtual serial port themselves (socat, /dev/ttyUSB9), so this runs as root.
cd "$(dirname "$0")/.." || exit 1
dotnet build TT108Master.slnx -nologo -v q || exit 1
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
xvfb-run -a mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    tests/EasyModbusClientExample.Tests/bin/Debug/net48/EasyModbusClientExample.Tests.dll -parallel none | tee /tmp/tt108-tests.log
status=${PIPESTATUS[0]}
# One plain closing line from xunit's summary: "N passed, N failed".
grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*' /tmp/tt108-tests.log | tail -n 1 |
    awk -F'[:,] *' '{ print $2 - $4 - $6 " passed, " $4 + $6 " failed" }'
exit "$status"
