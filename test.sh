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

RUNNER=$(ls -d ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
OUT=tests/bin/Debug
xvfb-run -a mono "$RUNNER" "$OUT/CydaRo.Tests.dll" -parallel none -noshadow -xml "$OUT/results.xml" | tee "$OUT/results.log"
rc=${PIPESTATUS[0]}
# Mono's WCF client now and then waits out its 60 s timeout on a call to the stand-in (see README):
# a test that failed is run once more on its own, and its second result counts.
FAILED=$(python3 -c "import sys,xml.etree.ElementTree as E; print(' '.join('-method '+t.get('name').split('(')[0] for t in E.parse(sys.argv[1]).iter('test') if t.get('result')=='Fail'))" "$OUT/results.xml" 2>/dev/null)
if [ "$rc" != 0 ] && [ -n "$FAILED" ]; then
    echo "running again: $FAILED"
    xvfb-run -a mono "$RUNNER" "$OUT/CydaRo.Tests.dll" $FAILED -parallel none -noshadow -xml "$OUT/rerun.xml" | tee -a "$OUT/results.log"
    rc=${PIPESTATUS[0]}
fi
python3 - "$OUT/results.xml" "$OUT/rerun.xml" "$rc" <<'PY'
import sys, os, xml.etree.ElementTree as ET
try:
    a = ET.parse(sys.argv[1]).getroot().find('assembly')
    passed, failed = int(a.get('passed')), int(a.get('failed')) + int(a.get('errors', 0))
    if sys.argv[3] == '0' and failed and os.path.exists(sys.argv[2]):
        r = ET.parse(sys.argv[2]).getroot().find('assembly')
        passed, failed = passed + int(r.get('passed')), int(r.get('failed')) + int(r.get('errors', 0))
    print(f"{passed} passed, {failed} failed")
except Exception as e:
    print("0 passed, 1 failed")
PY
exit $rc
