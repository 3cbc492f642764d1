#!/bin/bash
# Builds everything and runs all the tests in the private network namespace against the stand-ins.
# Needs root (ip netns) and a display in $DISPLAY.
set -e
cd "$(dirname "$0")/.."
dotnet build -nologo stubs/device/device.csproj
dotnet build -nologo tests/Tests.csproj
bash stubs/netns.sh
export DEVICE_STATE=$(mktemp -d)
ip netns exec evteno mono stubs/device/bin/Debug/net48/device.exe stubs/device/devices.txt $DEVICE_STATE &
devices=$!
trap 'kill $devices; wait $devices' EXIT
sleep 2
ip netns exec evteno dotnet test --no-build tests/Tests.csproj
