#!/usr/bin/env bash
# Installs what is missing, builds the solution and runs the tests under Mono and Xvfb.
set -euo pipefail
cd "$(dirname "$0")"

need=()
command -v mono >/dev/null || need+=(mono-complete)
command -v xvfb-run >/dev/null || need+=(xvfb)
command -v xauth >/dev/null || need+=(xauth)
command -v xdg-open >/dev/null || need+=(xdg-utils)
[ -f /usr/share/fonts/truetype/arphic-gbsn00lp/gbsn00lp.ttf ] || need+=(fonts-arphic-gbsn00lp)
if [ ${#need[@]} -gt 0 ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${need[@]}" >/dev/null
fi

dotnet build AldaDex.sln -nologo -v q -clp:ErrorsOnly

runner=$(ls "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
cd tests/bin/Debug
set +e
MONO_IOMAP=all timeout 1800 xvfb-run -a mono "$runner" Tests.dll -xml results.xml "$@" | tee run.log
rc=${PIPESTATUS[0]}
set -e
passed=$(grep -o ' passed="[0-9]*"' results.xml | head -1 | tr -dc 0-9)
failed=$(grep -o 'failed="[0-9]*"' results.xml | head -1 | tr -dc 0-9)
errors=$(grep -o 'errors="[0-9]*"' results.xml | head -1 | tr -dc 0-9)
echo "${passed:-0} passed, $((${failed:-0} + ${errors:-0})) failed"
exit $rc
