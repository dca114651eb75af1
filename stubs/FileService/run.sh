#!/bin/bash
# Builds (if needed) and starts the FileService stand-in (web service + news feed) in the
# background on http://127.0.0.1:5080, waits until it answers, prints its PID.
# Env: FILESERVICE_STATE (state folder, default state/ here).
# Stop: kill <PID>.
set -e
cd "$(dirname "$0")"
dll=bin/Release/net10.0/FileService.dll
if [ ! -f "$dll" ] || [ -n "$(find Program.cs Contract.cs FileService.csproj -newer "$dll")" ]; then
    dotnet build -c Release -nologo -v q >/dev/null
fi
export FILESERVICE_STATE="${FILESERVICE_STATE:-$PWD/state}"
mkdir -p "$FILESERVICE_STATE"
nohup dotnet "$dll" >"$FILESERVICE_STATE/server.log" 2>&1 </dev/null &
pid=$!
for i in $(seq 1 60); do
    if curl -s -o /dev/null --noproxy '*' "http://127.0.0.1:5080/utils/feed.php?lang=eng"; then
        echo "$pid"
        exit 0
    fi
    if ! kill -0 "$pid" 2>/dev/null; then break; fi
    sleep 0.5
done
echo "FileService did not start; see $FILESERVICE_STATE/server.log" >&2
kill "$pid" 2>/dev/null || true
exit 1
