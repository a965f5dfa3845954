#!/usr/bin/env bash
# The one command: installs what a fresh machine lacks, builds every project in the solution and
# the engine stand-in, runs all tests under Mono, then prints the size limits. Exits non-zero when
# any step fails.
set -euo pipefail
cd "$(dirname "$0")"

need=()
command -v mono >/dev/null 2>&1 || need+=(mono-devel)
command -v g++ >/dev/null 2>&1 || need+=(g++)
command -v xvfb-run >/dev/null 2>&1 || need+=(xvfb xauth)
ls /usr/lib/libgdiplus.so* /usr/lib/*/libgdiplus.so* >/dev/null 2>&1 || need+=(libgdiplus)
if [ ${#need[@]} -gt 0 ]; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y "${need[@]}"
fi

bash stubs/engine/build.sh
dotnet build AssembleViewer.slnx -c Release -nologo -v q

export MONO_IOMAP=all
export LD_LIBRARY_PATH="$PWD/stubs/engine/out${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}"
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
results="$PWD/tests/bin/results.xml"
status=0
(cd tests/bin/Release/net48 && xvfb-run -a mono "$runner" Tests.dll -parallel none -xml "$results") || status=$?
python3 - "$results" <<'PY'
import sys, xml.etree.ElementTree as ET
a = ET.parse(sys.argv[1]).getroot().find('assembly')
print(f"tests: {int(a.get('passed'))} passed, {int(a.get('failed')) + int(a.get('errors', 0))} failed")
PY
[ "$status" -eq 0 ] || exit "$status"

python3 ../shared/limits.py
