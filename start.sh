#!/usr/bin/env bash
# Builds and starts the program with its stand-ins: the academy/media web server on 127.0.0.1
# (reached through http_proxy), and Xvfb when no display is set.
set -e
here=$(cd "$(dirname "$0")" && pwd)
port=${PRIVAZA_PORT:-18080}
dotnet build "$here/src/privaza.csproj" -nologo -v q
python3 "$here/stubs/server/server.py" "$port" &
server=$!
trap 'kill $server' EXIT
export http_proxy=http://127.0.0.1:$port MONO_IOMAP=all
export XDG_DATA_HOME=${XDG_DATA_HOME:-$here/.run/data}
mkdir -p "$XDG_DATA_HOME"
cd "$here/src/bin/Debug/net48"
if [ -z "$DISPLAY" ]; then
  xvfb-run -a -s "-screen 0 1920x1080x24" mono privaza.exe
else
  mono privaza.exe
fi
