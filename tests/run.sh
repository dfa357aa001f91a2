#!/bin/bash
# Builds everything, starts the test database (emptied first) and runs the tests under Mono in a
# virtual X display; ends with a line "N passed, N failed".
set -o pipefail
ROOT="$(cd "$(dirname "$0")/.." && pwd)"
cd "$ROOT"
dotnet build Console.sln -nologo -v q || exit 1
bash db/start.sh --reset || exit 1
RUNNER=$(ls -d ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48)/xunit.console.exe
OUT=tests/Console.Tests/bin/Debug/net48
export MONO_IOMAP=all
xvfb-run -a mono "$RUNNER" "$OUT/Console.Tests.dll" -noshadow -parallel none -xml "$OUT/results.xml" "$@"
RC=$?
python3 - "$OUT/results.xml" <<'PY'
import sys, xml.etree.ElementTree as ET
try:
    a = ET.parse(sys.argv[1]).getroot().find('assembly')
    print("%d passed, %d failed" % (int(a.get('passed')), int(a.get('failed')) + int(a.get('errors', 0))))
except Exception:
    print("0 passed, 1 failed")
PY
exit $RC
