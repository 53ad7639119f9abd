#!/usr/bin/env bash
# Builds the program, the stand-ins and the tests, then runs the tests under Mono and Xvfb with a
# temporary HOME, so no real profile is touched.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/RemoteScan.Tests.csproj -c Release -nologo -v q
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
cd tests/bin/Release/net48
HOME="$(mktemp -d)"
export HOME MONO_IOMAP=all
unset XDG_CONFIG_HOME XDG_DATA_HOME
status=0
xvfb-run -a -s "-screen 0 1024x768x24" mono "$runner" RemoteScan.Tests.dll -parallel none -noshadow "$@" | tee "$HOME/xunit.log" || status=$?
# xunit's summary as the plain closing line: errors count as failures.
awk -F'[:,] *' '/Total: [0-9]+, Errors/ { print $2 - $4 - $6 - $8 " passed, " $4 + $6 " failed, " $8 " skipped" }' "$HOME/xunit.log"
exit "$status"
