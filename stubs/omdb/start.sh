#!/usr/bin/env bash
# Starts the OMDb stand-in on 127.0.0.1:80 in the background, unless it already answers there.
# This machine's hosts file gets one line pointing the program's host names at 127.0.0.1.
set -euo pipefail
dir=$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)
grep -q "www.omdbapi.com" /etc/hosts || echo "127.0.0.1 www.omdbapi.com www.google.com.mx" >> /etc/hosts
up() { (echo > /dev/tcp/127.0.0.1/80) 2>/dev/null; }
up && exit 0
dotnet build "$dir" -c Release -v q -nologo > /dev/null
nohup dotnet "$dir/bin/Release/net10.0/Omdb.dll" "$dir" > /tmp/omdb-stand-in.log 2>&1 &
for i in $(seq 100); do up && exit 0; sleep 0.2; done
echo "OMDb stand-in did not start: see /tmp/omdb-stand-in.log" >&2
exit 1
