#!/usr/bin/env bash
# Starts the stand-in content server (stubs/server.py) on 127.0.0.1:8118 unless it already runs.
cd "$(dirname "$0")"
up() { python3 -c "import socket; socket.create_connection(('127.0.0.1', 8118), 1)" 2>/dev/null; }
up && exit 0
nohup python3 server.py 8118 >/tmp/cysanix-stub.log 2>&1 &
for i in $(seq 50); do up && exit 0; sleep 0.1; done
echo "the stand-in server did not start: /tmp/cysanix-stub.log" >&2
exit 1
