#!/bin/bash
# Builds every part, the stand-ins and the tests (ElsaNia.sln), then runs the tests under Mono
# (under Xvfb when no display is set). Prints "N passed, N failed" last; exits non-zero on a
# build error or a failed test.
set -o pipefail
cd "$(dirname "$0")"
dotnet build ElsaNia.sln -nologo -clp:ErrorsOnly || { echo "build failed"; echo "0 passed, 1 failed"; exit 1; }
runner=$(ls -d ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe | head -1)
export MONO_IOMAP=all
# Mono's file-backed registry, for the tests in a folder of their own
export MONO_REGISTRY_PATH="$PWD/tests/bin/registry"
run=(mono "$runner" tests/bin/ElsaNia.Tests.dll -noappdomain -parallel none -xml tests/bin/results.xml)
if [ -z "$DISPLAY" ]; then run=(xvfb-run -a -s "-screen 0 1280x1024x24" "${run[@]}"); fi
"${run[@]}"
rc=$?
if [ -f tests/bin/results.xml ]; then
  python3 - tests/bin/results.xml <<'PY'
import sys, xml.etree.ElementTree as ET
a = ET.parse(sys.argv[1]).getroot().find('assembly')
t, f, e = int(a.get('total')), int(a.get('failed')), int(a.get('errors', 0))
print(f"{t - f - int(a.get('skipped'))} passed, {f + e} failed")
PY
else
  echo "0 passed, 1 failed"; rc=1
fi
exit $rc
