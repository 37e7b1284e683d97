#!/usr/bin/env bash
# Starts the local stand-in server and the launcher pointed at it; commands come from stdin.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build launcher -nologo -v q >&2
dotnet build stubs/Server -nologo -v q >&2
port="${PORT:-5080}"
dotnet stubs/Server/bin/Debug/net10.0/Server.dll "$port" >/dev/null 2>&1 &
server=$!
trap 'kill $server 2>/dev/null' EXIT
for _ in $(seq 50); do curl -s "http://127.0.0.1:$port/v1/search?text=a" >/dev/null && break; sleep 0.2; done
dotnet launcher/bin/Debug/net10.0/launcher.dll --data data --api "http://127.0.0.1:$port" "$@"
