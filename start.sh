#!/usr/bin/env bash
# Starts Valtavia on a Media folder: bash start.sh /path/to/Media
set -euo pipefail
root=$(cd "$(dirname "$0")" && pwd)
media=$(cd "${1:?usage: bash start.sh /path/to/Media}" && pwd)
source "$root/stubs/start.sh"
dotnet build "$root/src" -c Release -v q -nologo > /dev/null
# Stands in for the download of the default poster, which needs the internet.
if [ "$(basename "$media")" = Media ] && [ ! -f "$media/Movies/Images/Default.png" ]; then
    mkdir -p "$media/Movies/Images"
    cp "$root/stubs/Default.png" "$media/Movies/Images/Default.png"
fi
cd "$media"
exec mono "$root/src/bin/Release/net48/Valtavia.exe"
