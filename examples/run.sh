#!/usr/bin/env bash
# Starts the stand-in data service on this machine, runs the example against it, and stops the stand-in after.
set -euo pipefail
cd "$(dirname "$0")/.."
PORT="${PORT:-$(python3 -c 'import socket; s=socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1])')}"
ADDRESS="http://127.0.0.1:${PORT}/DataService/"

dotnet build -v q --nologo stubs/DataService/DataService.csproj >/dev/null
dotnet build -v q --nologo examples/JalneNia.Example/JalneNia.Example.csproj >/dev/null

dotnet run --no-build --project stubs/DataService -- "$ADDRESS" examples/JalneNia.Example/seed.json &
STAND_IN=$!
trap 'kill $STAND_IN 2>/dev/null; wait $STAND_IN 2>/dev/null || true' EXIT
for _ in $(seq 1 50); do
	(echo > "/dev/tcp/127.0.0.1/${PORT}") 2>/dev/null && break
	sleep 0.2
done

dotnet run --no-build --project examples/JalneNia.Example -- "$ADDRESS"
