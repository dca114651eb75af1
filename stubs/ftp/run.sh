#!/bin/bash
# Stands in for the vendor's FTP server (documents and ABL files): Debian's python3-pyftpdlib
# serving this folder read-only on 127.0.0.1 with the user and password of the DSUpdate
# stand-in's options (mygenius), on port 21 since those options name a bare host. Starts it in the
# background, waits until it answers, prints its PID. Stop: kill <PID>.
set -e
cd "$(dirname "$0")"
log="${TMPDIR:-/tmp}/ftp-stub-21.log"
nohup /usr/bin/python3 -m pyftpdlib -i 127.0.0.1 -p 21 -d "$PWD" \
    -u mygenius -P mygenius >"$log" 2>&1 </dev/null &
pid=$!
for i in $(seq 1 40); do
    if (exec 3<>/dev/tcp/127.0.0.1/21) 2>/dev/null; then
        echo "$pid"
        exit 0
    fi
    if ! kill -0 "$pid" 2>/dev/null; then break; fi
    sleep 0.25
done
echo "FTP server did not start; see $log" >&2
kill "$pid" 2>/dev/null || true
exit 1
