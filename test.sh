#!/usr/bin/env bash
# Builds every part, loads Database/ into MariaDB and runs the tests under Xvfb.
set -uo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all FONTCONFIG_FILE="$PWD/fonts.conf"
rm -f /tmp/test-summary.txt
if [ -f Database/create.sh ]; then bash Database/create.sh || exit 1; fi
dotnet build SchoolManager.sln -nologo -v q || exit 1
# The test projects share one database, so they run one after another. Mono can crash a test
# host while it loads assemblies ("Test host process crashed"), and now and then a test host
# hangs (stopped after 5 minutes without progress, the hanging test named): such a project runs
# once more.
# Mono's file dialogs open in the folder they last used, kept in ~/.mono/mwf_config; a folder since
# deleted (an earlier checkout's) makes Mono stop on a message box. The tests get a home of their own.
export DOTNET_CLI_HOME="${DOTNET_CLI_HOME:-$HOME}" NUGET_PACKAGES="${NUGET_PACKAGES:-$HOME/.nuget/packages}"
export HOME="$(mktemp -d)"
rc=0
: > /tmp/test-output.txt
for proj in tests/*/*.Tests.csproj; do
  for try in 1 2; do
    xvfb-run -a dotnet test "$proj" --no-build -nologo --blame-hang-timeout 5min --blame-hang-dump-type none > /tmp/test-one.txt 2>&1
    r=$?
    grep -q "Test host process crashed" /tmp/test-one.txt || break
    grep -A1 "The test running when" /tmp/test-one.txt
  done
  tee -a /tmp/test-output.txt < /tmp/test-one.txt
  [ $r -eq 0 ] || rc=$r
done
grep -oE 'Failed: +[0-9]+, Passed: +[0-9]+' /tmp/test-output.txt |
  awk -F'[:,]' '{f+=$2; p+=$4} END {printf "%d passed, %d failed\n", p, f}' | tee /tmp/test-summary.txt
exit $rc
