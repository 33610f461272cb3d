#!/usr/bin/env bash
# Builds the program and its tests, starts the stand-in web server, runs the tests under Xvfb
# and Mono, and closes with the line "N passed, F failed".
set -e
here=$(cd "$(dirname "$0")" && pwd)
port=${PRIVAZA_PORT:-18081}
dotnet build "$here/tests/privaza.Tests/privaza.Tests.csproj" -nologo -v q
python3 "$here/stubs/server/server.py" "$port" &
server=$!
trap 'kill $server' EXIT
export http_proxy=http://127.0.0.1:$port MONO_IOMAP=all FONTCONFIG_FILE="$here/fonts.conf"
export XDG_DATA_HOME=$(mktemp -d)
bin="$here/tests/privaza.Tests/bin/Debug/net48"
cd "$bin"
set +e
xvfb-run -a -s "-screen 0 1920x1080x24" mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe privaza.Tests.dll "$@" | tee "$XDG_DATA_HOME/out.txt"
rc=${PIPESTATUS[0]}
set -e
line=$(grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*, Skipped: [0-9]*' "$XDG_DATA_HOME/out.txt" | tail -n 1)
total=$(echo "$line" | sed 's/Total: \([0-9]*\).*/\1/')
errors=$(echo "$line" | sed 's/.*Errors: \([0-9]*\).*/\1/')
failed=$(echo "$line" | sed 's/.*Failed: \([0-9]*\).*/\1/')
skipped=$(echo "$line" | sed 's/.*Skipped: \([0-9]*\).*/\1/')
if [ -z "$line" ]; then echo "0 passed, 1 failed"; exit 1; fi
echo "$((total - failed - skipped)) passed, $((failed + errors)) failed"
exit $rc
