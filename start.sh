#!/bin/bash
# Starts the console: builds it, starts its database, and opens the main window on the user's
# display (or in a virtual one when there is none).
ROOT="$(cd "$(dirname "$0")" && pwd)"
cd "$ROOT"
dotnet build Console/Console.csproj -nologo -v q >/dev/null || exit 1
bash db/start.sh || exit 1
export MONO_IOMAP=all
if [ -n "$DISPLAY" ]; then
	exec mono Console/bin/Debug/net48/Console.exe
else
	exec xvfb-run -a -s "-screen 0 1024x768x24" mono Console/bin/Debug/net48/Console.exe
fi
