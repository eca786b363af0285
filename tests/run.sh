#!/usr/bin/env bash
# Builds everything and runs all tests: starts a fresh SFC stand-in (stubs/sfc) on port 8088,
# runs the xunit tests under Mono (in Xvfb when there is no display), then stops the stand-in.
set -e
here=$(cd "$(dirname "$0")/.." && pwd)
dotnet build "$here/tests/Packing.Tests/Packing.Tests.csproj" -nologo -v q
python3 "$here/stubs/sfc/sfc_server.py" --port 8088 &
sfc=$!
trap 'kill $sfc' EXIT
python3 "$here/stubs/sfc/wait_port.py" 8088
runner=$(ls -d ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48)
cd "$here/tests/Packing.Tests/bin/Debug/net48"
x=""; [ -n "$DISPLAY" ] || x="xvfb-run -a"
set +e
$x mono "$runner/xunit.console.exe" Packing.Tests.dll -noappdomain -parallel none | tee test-output.txt
status=${PIPESTATUS[0]}
grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*, Skipped: [0-9]*' test-output.txt | tr -dc '0-9,\n' |
  awk -F, '{ print $1 - $3 - $4 - $2 " passed, " $3 + $2 " failed, " $4 " skipped" }'
exit $status
