#!/usr/bin/env bash
# Builds the solution and runs the tests under Mono inside Xvfb; the last line counts the results.
set -uo pipefail
cd "$(dirname "$0")/.."
dotnet build MisaRen.slnx || exit 1
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
runner="${packages%/}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
output=$(mktemp)
xvfb-run -a mono "$runner" tests/bin/Debug/net48/MisaRen.Tests.dll 2>&1 | tee "$output"
status=${PIPESTATUS[0]}
read -r total failed skipped < <(sed -n 's/.*Total: \([0-9]*\), Errors: [0-9]*, Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3/p' "$output")
rm -f "$output"
echo "$((${total:-0} - ${failed:-0} - ${skipped:-0})) passed, ${failed:-0} failed"
exit "$status"
