#!/bin/bash
# Builds the program and its tests, then runs the tests under Mono (and Xvfb when there is no display);
# arguments go to the xunit runner (-class NAME, -method NAME).
set -e
cd "$(dirname "$0")/.."
dotnet build tests/FrontEndV1_4.Tests/FrontEndV1_4.Tests.csproj -c Release -nologo -v q -clp:NoSummary
RUNNER=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
export MONO_IOMAP=all
tools/https-cert.sh 18186   # the Mercury web-service test's HTTPS port
# each run starts from the settings' defaults, in a user-settings folder of its own
export XDG_DATA_HOME=$(mktemp -d)
# and without the folder Mono's file dialogs remember from the last run: one whose checkout is gone is refused
rm -f ~/.mono/mwf_config
DLL=tests/FrontEndV1_4.Tests/bin/Release/net48/FrontEndV1_4.Tests.dll
if [ -z "$DISPLAY" ]; then X="xvfb-run -a"; else X=""; fi
set +e
LOG=$(mktemp)
$X mono "$RUNNER" "$DLL" -noshadow -parallel none "$@" | tee "$LOG"
rc=${PIPESTATUS[0]}
sed -nE 's/.*Total: ([0-9]+), Errors: ([0-9]+), Failed: ([0-9]+), Skipped: ([0-9]+).*/echo "$((\1-\3-\4)) passed, \3 failed, \4 skipped"/p' "$LOG" | tail -1 | bash
exit $rc
