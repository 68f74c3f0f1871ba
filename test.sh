#!/usr/bin/env bash
# Builds the program and its tests, then runs the tests under Mono in a virtual X display,
# one at a time, and closes with a line "N passed, N failed".
set -uo pipefail
cd "$(dirname "$0")"
dotnet build tests/PdfTemplateEditor.Tests.csproj -c Release -nologo -v quiet || exit 1
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
export MONO_IOMAP=all
# the options file of the tests goes to a folder of their own
export XDG_CONFIG_HOME=$(mktemp -d)
log=$(mktemp)
xvfb-run -a mono "$runner" tests/bin/Release/net48/PdfTemplateEditor.Tests.dll -parallel none -noshadow "$@" 2>&1 | tee "$log"
status=${PIPESTATUS[0]}
summary=$(grep -E 'Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+, Skipped: [0-9]+' "$log" | tail -n 1)
rm -f "$log"
[ -n "$summary" ] || { echo "0 passed, 1 failed"; exit 1; }
read -r total errors failed skipped < <(echo "$summary" | sed -E 's/.*Total: ([0-9]+), Errors: ([0-9]+), Failed: ([0-9]+), Skipped: ([0-9]+).*/\1 \2 \3 \4/')
echo "$((total - failed - skipped)) passed, $((failed + errors)) failed, $skipped skipped"
exit "$status"
