#!/usr/bin/env bash
# Builds everything and runs the tests under Mono and Xvfb (the database server is started first).
set -euo pipefail
cd "$(dirname "$0")/.."
export LANG=de_DE.UTF-8   # Paul assumes a German culture (day names, date and number formats); Mono takes it from LANG
bash scripts/firebird.sh
dotnet build Paul.slnx -nologo -v quiet
out=${BUILD_ROOT:-$PWD/build}/bin
runner=$(ls -d "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
log=$(mktemp)
set +e
MONO_IOMAP=all timeout 1200 xvfb-run -a mono "$runner" "$out/Paul.Tests.dll" -noshadow -parallel none -verbose 2>&1 | tee "$log"
rc=${PIPESTATUS[0]}
set -e
total=$(grep -oE 'Total: [0-9]+' "$log" | tail -1 | grep -oE '[0-9]+' || echo 0)
failed=$(grep -oE 'Failed: [0-9]+' "$log" | tail -1 | grep -oE '[0-9]+' || echo 0)
skipped=$(grep -oE 'Skipped: [0-9]+' "$log" | tail -1 | grep -oE '[0-9]+' || echo 0)
echo "$((total - failed - skipped)) passed, $failed failed, $skipped skipped"
exit $rc
