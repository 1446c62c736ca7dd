#!/bin/bash
# Builds everything and runs the tests under Mono and Xvfb; prints xunit's totals as "N passed, N failed".
set -o pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
dotnet build DalvoTia.sln -v q -nologo || exit 1
RUNNER="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
# Xvfb picks a free display itself and writes its number once it accepts connections.
dfile=$(mktemp)
Xvfb -displayfd 3 -screen 0 1280x1024x24 -nolisten tcp 3>"$dfile" 2>/dev/null &
xpid=$!
for i in $(seq 100); do [ -s "$dfile" ] && break; sleep 0.1; done
export DISPLAY=:$(head -1 "$dfile")
mono "$RUNNER" tests/DalvoTia.Tests/bin/DalvoTia.Tests.dll -noshadow -appdomains denied -xml tests/results.xml | tee tests/results.txt
rc=$?
kill $xpid; rm -f "$dfile"
python3 - <<'PY'
import xml.etree.ElementTree as ET
r = ET.parse("tests/results.xml").getroot()
a = [x for x in r.iter("assembly")]
p = sum(int(x.get("passed", 0)) for x in a); f = sum(int(x.get("failed", 0)) for x in a); s = sum(int(x.get("skipped", 0)) for x in a)
print(f"{p} passed, {f} failed" + (f", {s} skipped" if s else ""))
PY
exit $rc
