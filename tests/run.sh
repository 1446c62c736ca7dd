#!/bin/bash
# Builds everything and runs the tests under Mono and Xvfb; prints xunit's totals as "N passed, N failed".
set -o pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
dotnet build DalvoTia.sln -v q -nologo || exit 1
RUNNER="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
xvfb-run -a -s "-screen 0 1280x1024x24" mono "$RUNNER" tests/DalvoTia.Tests/bin/DalvoTia.Tests.dll -noshadow -appdomains denied -xml tests/results.xml | tee tests/results.txt
rc=$?
python3 - <<'PY'
import xml.etree.ElementTree as ET
r = ET.parse("tests/results.xml").getroot()
a = [x for x in r.iter("assembly")]
p = sum(int(x.get("passed", 0)) for x in a); f = sum(int(x.get("failed", 0)) for x in a); s = sum(int(x.get("skipped", 0)) for x in a)
print(f"{p} passed, {f} failed" + (f", {s} skipped" if s else ""))
PY
exit $rc
