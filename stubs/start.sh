#!/usr/bin/env bash
# Sourced by start.sh and test.sh: installs Mono and Xvfb when missing, starts an X display when
# none is set and the OMDb stand-in, and puts the explorer.exe stand-in first on PATH.
stubs=$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)
if ! command -v mono > /dev/null || ! command -v Xvfb > /dev/null; then
    apt-get update && apt-get install -y mono-complete xvfb xauth
fi
if [ -z "${DISPLAY:-}" ]; then
    display=99
    while [ -e /tmp/.X$display-lock ]; do display=$((display + 1)); done
    Xvfb :$display -screen 0 1400x900x24 > /dev/null 2>&1 &
    export DISPLAY=:$display
    sleep 1
fi
bash "$stubs/omdb/start.sh"
export PATH="$stubs/bin:$PATH" MONO_IOMAP=all
