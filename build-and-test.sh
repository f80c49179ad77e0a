#!/bin/bash
# Builds every part, the stand-ins and the tests (ElsaNia.sln), then runs the tests under Mono
# (under Xvfb when no display is set). The tests that start a whole program (the main window,
# linglyder) run in a process of their own each, since Application.Exit ends every message loop
# of its process; the rest run together. Prints "N passed, N failed" last; exits non-zero on a
# build error or a failed test.
set -o pipefail
cd "$(dirname "$0")"
dotnet build ElsaNia.sln -nologo -clp:ErrorsOnly || { echo "build failed"; echo "0 passed, 1 failed"; exit 1; }
runner=$(ls -d ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe | head -1)
export MONO_IOMAP=all
# Mono's file-backed registry, for the tests in a folder of their own
export MONO_REGISTRY_PATH="$PWD/tests/bin/registry"
rm -rf "$MONO_REGISTRY_PATH"
egne="ElsaNia.Tests.App ElsaNia.Tests.Ordnotat ElsaNia.Tests.Linglyder"
utvalg=("$(for n in $egne; do printf -- '-nonamespace %s ' "$n"; done)")
for n in $egne; do utvalg+=("-namespace $n"); done
rc=0; i=0
rm -f tests/bin/results-*.xml
for filter in "${utvalg[@]}"; do
  i=$((i + 1))
  run=(mono "$runner" tests/bin/ElsaNia.Tests.dll -noappdomain -parallel none $filter -xml tests/bin/results-$i.xml)
  if [ -z "$DISPLAY" ]; then run=(xvfb-run -a -s "-screen 0 1280x1024x24" "${run[@]}"); fi
  "${run[@]}"; ok=$?
  # A run that Mono ended without writing its results (a crash, no test failure) is tried once more.
  if [ ! -f tests/bin/results-$i.xml ]; then
    echo "test run $i ended without results; once more"
    "${run[@]}"; ok=$?
    [ -f tests/bin/results-$i.xml ] || { echo "test run $i ended without results"; ok=1; }
  fi
  [ $ok -eq 0 ] || rc=1
done
python3 - tests/bin/results-*.xml <<'PY'
import sys, xml.etree.ElementTree as ET
p = f = 0
for fil in sys.argv[1:]:
    for a in ET.parse(fil).getroot().iter('assembly'):
        f += int(a.get('failed')) + int(a.get('errors', 0))
        p += int(a.get('passed'))
print(f"{p} passed, {f} failed")
PY
exit $rc
