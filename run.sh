#!/usr/bin/env bash
# Builds, starts the stand-in server of stubs/Server on 127.0.0.1, then the client
# (on the current display, or under Xvfb when there is none). The server stops with the client.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build Evverel.sln -nologo -v:q
mkdir -p out
mono stubs/Server/bin/Debug/StubServer.exe > out/server.log 2>&1 &
server=$!
trap 'kill $server 2>/dev/null' EXIT
for i in $(seq 1 60); do grep -q ready out/server.log && break; sleep 0.5; done
if [ -n "${DISPLAY:-}" ]; then
  mono out/client/evverel.exe
else
  xvfb-run -a -s "-screen 0 1280x900x24" mono out/client/evverel.exe
fi
