#!/usr/bin/env bash
# The README's test command: starts the stand-in servers, builds the solution, runs the xunit tests
# under Mono and Xvfb, and prints the runner's totals as "N passed, N failed".
set -euo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
for s in .ci/start-sql.sh stubs/*/start-*.sh; do
  if [ -f "$s" ]; then bash "$s"; fi
done
dotnet build ixroRa.sln -nologo -v q
runner="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
set +e
xvfb-run -a mono "$runner" tests/ixroRa.Tests/bin/Debug/ixroRa.Tests.dll -noshadow -parallel none | tee /tmp/ixrora-tests.log
rc=${PIPESTATUS[0]}
set -e
line=$(grep -E "Total: [0-9]+" /tmp/ixrora-tests.log | tail -1)
total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$line")
errors=$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<<"$line")
failed=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<<"$line")
skipped=$(sed -E 's/.*Skipped: ([0-9]+).*/\1/' <<<"$line")
echo "$((total - failed - skipped)) passed, $((failed + errors)) failed, $skipped skipped"
exit $rc
