#!/usr/bin/env bash
# Starts the program with the transmitter stand-in (stubs/Transmitter) behind the virtual serial
# port /dev/ttyUSB0, made by socat (creating the link needs root). Without a display it runs under Xvfb.
cd "$(dirname "$0")" || exit 1
dotnet build TT108Master.slnx -nologo -v q || exit 1
socat PTY,link=/dev/ttyUSB0,raw,echo=0 EXEC:"mono stubs/Transmitter/bin/Debug/net48/Transmitter.exe" &
socat_pid=$!
trap 'kill $socat_pid' EXIT
if [ -n "$DISPLAY" ]; then
    mono src/bin/Debug/net48/EasyModbusClientExample.exe
else
    xvfb-run -a mono src/bin/Debug/net48/EasyModbusClientExample.exe
fi
