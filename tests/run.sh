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
xvfb-run -a -s "-screen 0 1024x768x24" mono "$runner" RemoteScan.Tests.dll -parallel none -noshadow "$@"
