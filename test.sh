#!/usr/bin/env bash
# Builds everything and runs all tests (Windows Forms tests need a display: xvfb-run gives one).
set -e
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build Ixdenex.sln -nologo -v q
# The runner is copied beside the tests, so that Application.StartupPath is the folder that
# holds the program's run-time files (Config/, config/, Images/).
out=tests/Ixdenex.Tests/bin/Debug/net48
cp "$(dotnet nuget locals global-packages -l | sed 's/^global-packages: *//')"/xunit.runner.console/2.9.3/tools/net48/* "$out"/
xvfb-run -a -s "-screen 0 1440x900x24" mono "$out/xunit.console.exe" "$out/Ixdenex.Tests.dll" -parallel none "$@"
