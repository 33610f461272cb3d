#!/usr/bin/env bash
# Builds and starts the program with its stand-ins: the academy/media web server on 127.0.0.1
# (reached through http_proxy), and Xvfb at 1920x1080 when no display is set.
set -e
here=$(cd "$(dirname "$0")" && pwd)
if [ -z "$DISPLAY" ]; then exec xvfb-run -a -s "-screen 0 1920x1080x24" "$here/start.sh" "$@"; fi
port=${PRIVAZA_PORT:-18080}
dotnet build "$here/src/privaza.csproj" -nologo -v q
python3 "$here/stubs/server/server.py" "$port" &
server=$!
trap 'kill $server' EXIT
export http_proxy=http://127.0.0.1:$port MONO_IOMAP=all FONTCONFIG_FILE="$here/fonts.conf"
export XDG_DATA_HOME=${XDG_DATA_HOME:-$here/.run/data}
mkdir -p "$XDG_DATA_HOME"
cd "$here/src/bin/Debug/net48"
# The program runs in a process group of its own; a restart (繁簡) starts it anew in the same
# group, so the server stays up until no process of the group is left.
set -m
mono privaza.exe &
program=$!
wait $program || true
while pgrep -g $program >/dev/null; do sleep 1; done
