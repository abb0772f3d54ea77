#!/usr/bin/env bash
# Stand-in for SQL Server: builds (if needed) and starts the TDS server in the background, then waits for its port.
# Usage: stubs/SqlServer/start.sh [--port 14330] [--data DIR] [--user sa] [--password PW]   (log: $SQLSTUB_LOG or /tmp/sqlstub.log)
set -e
dir="$(cd "$(dirname "$0")" && pwd)"
dll="$dir/bin/Debug/net10.0/SqlServerStub.dll"
[ -f "$dll" ] || dotnet build "$dir" -nologo -v q
port=14330; prev=""
for a in "$@"; do [ "$prev" = "--port" ] && port="$a"; prev="$a"; done
nohup dotnet "$dll" "$@" > "${SQLSTUB_LOG:-/tmp/sqlstub.log}" 2>&1 &
echo $! > "${SQLSTUB_PID:-/tmp/sqlstub.pid}"
for i in $(seq 1 100); do (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null && { echo "SQL Server stand-in up on 127.0.0.1:$port (pid $(cat "${SQLSTUB_PID:-/tmp/sqlstub.pid}"))"; exit 0; }; sleep 0.2; done
echo "SQL Server stand-in did not start; see ${SQLSTUB_LOG:-/tmp/sqlstub.log}" >&2; exit 1
