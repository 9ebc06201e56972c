#!/usr/bin/env bash
# Builds everything and runs the xunit tests under Mono and Xvfb.
set -e
cd "$(dirname "$0")/.."
pgrep -x cupsd >/dev/null || cupsd || true
dotnet build tests/PrenatalProblemList.Tests.csproj -nologo -v q
xvfb-run -a -s "-screen 0 1280x1024x24" mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" artifacts/bin/PrenatalProblemList.Tests/debug/PrenatalProblemList.Tests.dll -noshadow "$@"
