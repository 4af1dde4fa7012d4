#!/usr/bin/env bash
# Builds everything and runs every test under Mono, with the preload library of the ECR stand-in
# (stubs/) and, when there is no DISPLAY, a virtual X screen of its own.
set -eu
root=$(cd "$(dirname "$0")" && pwd)
dotnet build "$root/FMReader.slnx"
mkdir -p "$root/stubs/bin"
gcc -shared -fPIC -o "$root/stubs/bin/ptyserial.so" "$root/stubs/ptyserial.c" -ldl
if [ -z "${DISPLAY:-}" ]; then
    Xvfb :97 -screen 0 1600x1600x24 &
    xvfb=$!
    trap 'kill $xvfb' EXIT
    export DISPLAY=:97
    sleep 1
fi
LD_PRELOAD=$root/stubs/bin/ptyserial.so dotnet test "$root/FMReader.slnx" --no-build
