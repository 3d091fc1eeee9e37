#!/usr/bin/env bash
# Starts the device stand-in (stubs/DeviceStandIn), then the program. Without a display both run
# under a virtual one: Xvfb at 1920x1080 on a free display, open to local clients; the script prints
# the display, e.g. `DISPLAY=:99 import -window root x.png` then takes a screenshot. Arguments go to
# the stand-in, e.g. ./start.sh --in 2 --out 4. The program reaches the stand-in through the link
# settings of src/App.config (127.0.0.1:50000).
set -e
cd "$(dirname "$0")"
export MONO_IOMAP=all
if [ -z "$DISPLAY" ]; then
    dotnet build Ixdenex.sln -nologo -v q
    exec xvfb-run -a -s "-screen 0 1920x1080x24 -ac" "$0" "$@"
fi
echo "display $DISPLAY"
[ -f src/bin/Debug/net48/Ixdenex.app.exe ] || dotnet build Ixdenex.sln -nologo -v q
mono stubs/DeviceStandIn/bin/Debug/net48/DeviceStandIn.exe "$@" &
standin=$!
trap 'kill $standin 2>/dev/null' EXIT
mono src/bin/Debug/net48/Ixdenex.app.exe
