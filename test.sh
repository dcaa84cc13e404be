#!/usr/bin/env bash
# Builds everything and runs the tests, installing and starting what they need.
set -euo pipefail
root=$(cd "$(dirname "$0")" && pwd)
source "$root/stubs/start.sh"
dotnet test "$root/tests/Valtavia.Tests" 2>&1 | tee /tmp/valtavia-tests.log
# The closing counts once more, in the plain form: N passed, N failed
sed -n 's/.*Failed: *\([0-9]*\), Passed: *\([0-9]*\).*/\2 passed, \1 failed/p' /tmp/valtavia-tests.log
