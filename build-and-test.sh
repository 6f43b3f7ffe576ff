#!/usr/bin/env bash
# Builds every part, stand-in, example and the tests, then runs the tests under Mono (in Xvfb, since
# some tests make WinForms controls) and closes with a line "N passed, N failed".
set -euo pipefail
cd "$(dirname "$0")"
dotnet build Program.slnx -nologo -v q
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
log=$(mktemp)
cd tests/Program.Tests/bin/Debug
set +e
MONO_IOMAP=all xvfb-run -a mono "$runner" Program.Tests.dll -noshadow 2>&1 | tee "$log"
status=${PIPESTATUS[0]}
set -e
total=$(grep -o 'Total: [0-9]*' "$log" | tail -1 | grep -o '[0-9]*' || echo 0)
failed=$(grep -o 'Failed: [0-9]*' "$log" | tail -1 | grep -o '[0-9]*' || echo 0)
errors=$(grep -o 'Errors: [0-9]*' "$log" | tail -1 | grep -o '[0-9]*' || echo 0)
echo "$((total - failed)) passed, $((failed + errors)) failed"
[ "$status" -eq 0 ] && [ "$total" -gt 0 ]
