#!/usr/bin/env bash
# Builds the whole solution and runs all tests under Mono (windows on a virtual X display).
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build Evverel.sln -nologo -v:q
runner="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
mkdir -p out
status=0
xvfb-run -a mono "$runner" tests/Evverel.Tests/bin/Debug/Evverel.Tests.dll -noshadow -xml out/tests.xml || status=$?
python3 - <<'PY'
import xml.etree.ElementTree as E
r = E.parse('out/tests.xml').getroot()
a = lambda k: sum(int(x.get(k, 0)) for x in r.iter('assembly'))
print('tests: %d passed, %d failed, %d skipped' % (a('passed'), a('failed'), a('skipped')))
PY
exit $status
