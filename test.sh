#!/usr/bin/env bash
# Builds everything and runs the tests under mono and Xvfb; the last line reads "N passed, N failed".
set -u
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build CydaRo.sln -c Debug -nologo -v q || { echo "0 passed, 1 failed"; exit 1; }

# the data-centre stand-in (stubs/DataCenter) answers the remote tests on 127.0.0.1:18731
# (DC_PORT=N moves the built server's and tests' configs to another port, for runs side by side)
PORT=${DC_PORT:-18731}
cp stubs/DataCenter/App.config stubs/DataCenter/bin/Debug/DataCenter.exe.config
cp tests/App.config tests/bin/Debug/CydaRo.Tests.dll.config
sed -i "s/18731/$PORT/g" stubs/DataCenter/bin/Debug/DataCenter.exe.config tests/bin/Debug/CydaRo.Tests.dll.config
mono stubs/DataCenter/bin/Debug/DataCenter.exe > /tmp/cydaro-datacenter.log 2>&1 &
SERVER=$!
trap 'kill $SERVER 2>/dev/null' EXIT
for i in $(seq 50); do (exec 3<>/dev/tcp/127.0.0.1/$PORT) 2>/dev/null && break; sleep 0.2; done

# the runner runs beside the tests with their config and no AppDomain of its own: Mono can hang
# unloading one (a timer thread aborted mid-sort, then xunit's Environment.Exit deadlocks)
OUT=tests/bin/Debug
cp ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/{xunit.console.exe,xunit.runner.*.dll} "$OUT/"
cp "$OUT/CydaRo.Tests.dll.config" "$OUT/xunit.console.exe.config"
rm -f "$OUT/results.xml"
xvfb-run -a mono "$OUT/xunit.console.exe" "$OUT/CydaRo.Tests.dll" -noappdomain -parallel none -noshadow -xml "$OUT/results.xml" | tee "$OUT/results.log"
rc=${PIPESTATUS[0]}
python3 - "$OUT/results.xml" <<'PY'
import sys, xml.etree.ElementTree as ET
try:
    a = ET.parse(sys.argv[1]).getroot().find('assembly')
    passed, failed = int(a.get('passed')), int(a.get('failed')) + int(a.get('errors', 0))
    print(f"{passed} passed, {failed} failed")
except Exception as e:
    print("0 passed, 1 failed")
PY
exit $rc
