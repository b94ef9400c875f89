#!/usr/bin/env bash
# Builds, then starts the client ("./start.sh") or the Player ("./start.sh player") under Mono
# with the stand-ins of stubs/, in the open X display or in Xvfb when there is none.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build ALTATO.slnx -nologo -v q
export MONO_IOMAP=all
export ALSA_CONFIG_PATH="$PWD/stubs/alsa.conf"
cd bin
exe="ALTATO.PlatformClient.exe"
[ "${1:-}" = "player" ] && exe="Universal  Video  Decoding.exe"
if [ -n "${DISPLAY:-}" ]; then
    exec mono "$exe"
else
    exec xvfb-run -a -s "-screen 0 1600x1000x24" mono "$exe"
fi
