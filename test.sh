#!/usr/bin/env bash
# Builds every part, loads Database/ into MariaDB and runs the tests under Xvfb.
set -uo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
rm -f /tmp/test-summary.txt
if [ -f Database/create.sh ]; then bash Database/create.sh || exit 1; fi
dotnet build SchoolManager.sln -nologo -v q || exit 1
# -m:1: the test projects share one database, so they run one after another.
xvfb-run -a dotnet test SchoolManager.sln --no-build -nologo -m:1 2>&1 | tee /tmp/test-output.txt
rc=${PIPESTATUS[0]}
grep -oE 'Failed: +[0-9]+, Passed: +[0-9]+' /tmp/test-output.txt |
  awk -F'[:,]' '{f+=$2; p+=$4} END {printf "%d passed, %d failed\n", p, f}' | tee /tmp/test-summary.txt
exit $rc
