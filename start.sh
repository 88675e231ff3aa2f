#!/usr/bin/env bash
# The start: builds the game and the game server stand-in, starts the server on
# 127.0.0.1:$REBIRTH1_SERVER_PORT (default 8401) and the game on this console (commands on
# standard input, see README.md, "Start"); the server stops when the game ends.
set -euo pipefail
cd "$(dirname "$0")"
export REBIRTH1_SERVER_PORT="${REBIRTH1_SERVER_PORT:-8401}"

dotnet build stubs/GameServer/GameServer.csproj -nologo -v:q >&2

dotnet run --no-build --project stubs/GameServer/GameServer.csproj &
server=$!
trap 'kill "$server" 2>/dev/null || true' EXIT
for i in $(seq 100); do
	if (exec 3<>"/dev/tcp/127.0.0.1/$REBIRTH1_SERVER_PORT") 2>/dev/null; then
		break
	fi
	sleep 0.1
done

dotnet run --no-build --project Rebirth1.csproj
