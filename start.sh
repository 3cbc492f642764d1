#!/bin/bash
# Starts a program with the simulated devices, in the private network namespace, on $DISPLAY.
#   bash start.sh scan            the device scan tool
#   bash start.sh evteno [arg]    the Evteno console (arg: en, de, fr, pt, es or log)
set -e
cd "$(dirname "$0")"
dotnet build -v q -nologo stubs/device/device.csproj
dotnet build -v q -nologo Evteno/Evteno.csproj
export NETNS=${NETNS:-evteno}
bash stubs/netns.sh
mkdir -p run/devices
ip netns exec $NETNS mono stubs/device/bin/Debug/net48/device.exe stubs/device/devices.txt run/devices &
devices=$!
trap 'kill $devices' EXIT
sleep 2
case "$1" in
scan)
    ip netns exec $NETNS mono scan/bin/Debug/net48/scan.exe ;;
evteno)
    cd Evteno/bin/Debug/net48
    mkdir -p c:/evteno
    # Mono maps backslashes when it opens a file, not in File.Exists: the literal name points at the copy.
    [ -e c:/evteno/evteno.mdb ] && ln -sfn c:/evteno/evteno.mdb 'c:\evteno\evteno.mdb'
    ip netns exec $NETNS env MONO_IOMAP=all mono Evteno.exe $2 ;;
esac
