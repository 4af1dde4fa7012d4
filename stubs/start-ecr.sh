#!/usr/bin/env bash
# Starts FMReader with the ECR stand-in on COM7, as its users start it with the register plugged in:
# builds what is missing, links a pseudo-terminal as COM7 in the program's folder to the stand-in
# (on stubs/ecr-memory.json, or on the JSON memory given as the first argument), runs the program
# with the preload library that lets Mono open that pseudo-terminal, and ends the stand-in after.
set -eu
root=$(cd "$(dirname "$0")/.." && pwd)
memory=$(realpath "${1:-$root/stubs/ecr-memory.json}")
app=$root/src/bin/Debug/net48
stub=$root/stubs/bin/Debug/net48/EcrStub.exe
preload=$root/stubs/bin/ptyserial.so

[ -f "$app/FMReader.exe" ] && [ -f "$stub" ] || dotnet build "$root/FMReader.slnx"
[ -f "$preload" ] || gcc -shared -fPIC -o "$preload" "$root/stubs/ptyserial.c" -ldl

cd "$app"
rm -f COM7
socat PTY,link=COM7,raw,echo=0 EXEC:"mono $stub $memory" &
link=$!
trap 'kill $link 2>/dev/null' EXIT
for _ in $(seq 100); do
    [ -e COM7 ] && grep -rqs "(COM7)" /etc/mono/registry/LocalMachine/system/currentcontrolset/enum/usb && break
    sleep 0.1
done
LD_PRELOAD=$preload mono FMReader.exe
