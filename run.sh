#!/usr/bin/env bash
# Starts a Packing screen: ./run.sh <KEYSN|PCBA|REPRINT> <stationId> <user> <password>
# Builds, starts the SFC stand-in (stubs/sfc) on port 8088 unless something already listens there,
# and runs the screen under Mono (in Xvfb when there is no display) from the folder work/,
# where the label templates are downloaded and the labels printed (work/printed-labels.txt).
set -e
here=$(cd "$(dirname "$0")" && pwd)
dotnet build "$here/Packing/Packing.csproj" -nologo -v q
if ! python3 "$here/stubs/sfc/wait_port.py" 8088 2>/dev/null --once; then
  python3 "$here/stubs/sfc/sfc_server.py" --port 8088 &
  python3 "$here/stubs/sfc/wait_port.py" 8088
fi
mkdir -p "$here/work" && cd "$here/work"
x=""; [ -n "$DISPLAY" ] || x="xvfb-run -a"
exec $x mono "$here/Packing/bin/Debug/net48/Packing.exe" "$@"
