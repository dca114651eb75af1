#!/usr/bin/env bash
# Starts the stand-in services (web service with the news feed, FTP server), runs the DSUpdate
# stand-in once with /OPZ as an installer would, registers the PDF viewer (mupdf through xdg-open,
# when installed), then the program: on $DISPLAY when there is one, else under Xvfb. The services
# stop when the program and the updater that it started have exited.
set -e
root=$(cd "$(dirname "$0")/.." && pwd)
out="$root/MyGeniusClient/bin/Debug/net48"
[ -f "$out/MyGeniusClient.exe" ] || dotnet build "$root/MyGeniusClient.sln"

ws=$(bash "$root/stubs/FileService/run.sh")
ftp=$(bash "$root/stubs/ftp/run.sh")
trap 'while pgrep -f DSUpdate.exe >/dev/null; do sleep 1; done; kill $ws $ftp 2>/dev/null' EXIT

[ -x /usr/bin/mupdf ] && bash "$root/stubs/explorer/register.sh"
export PATH="$root/stubs/explorer:$PATH"
export http_proxy=http://127.0.0.1:5080 no_proxy=127.0.0.1,localhost
cd "$out"
mono DSUpdate.exe /OPZ
if [ -n "${DISPLAY:-}" ]; then
  mono MyGeniusClient.exe
else
  xvfb-run -a mono MyGeniusClient.exe
fi
