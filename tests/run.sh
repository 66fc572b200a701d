#!/bin/bash
# Builds everything and runs the tests under Mono, inside Xvfb (the forms need a display).
set -eo pipefail
cd "$(dirname "$0")/.."
dotnet build FenveNor.slnx -nologo -v q
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
export MONO_IOMAP=all
set +e
xvfb-run -a mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    tests/FenveNor.Tests/bin/Debug/net48/FenveNor.Tests.dll -noshadow | tee /tmp/fenvenor-tests.log
rc=${PIPESTATUS[0]}
summary=$(grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*, Skipped: [0-9]*' /tmp/fenvenor-tests.log | tail -1)
read -r total errors failed skipped <<< "$(echo "$summary" | tr -dc '0-9 ' | tr -s ' ')"
echo "tests: $((total - errors - failed - skipped)) passed, $((errors + failed)) failed, $skipped skipped"
exit $rc
