#!/usr/bin/env bash
# Builds everything and runs all tests (Windows Forms tests need a display: xvfb-run gives one).
set -e
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build Ixdenex.sln -nologo -v q
runner="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: *//')/xunit.runner.console/2.9.3/tools/net48"
tests=tests/Ixdenex.Tests/bin/Debug/net48
# The runner runs from the tests' folder: under Mono the program's Application.StartupPath is the
# folder of the running exe, and its run-time files (Config/, config/, Images/) are copied there.
cp "$runner"/xunit.console.exe "$runner"/xunit.console.exe.config "$runner"/xunit.runner.*.dll "$tests"/
xvfb-run -a -s "-screen 0 1440x900x24" mono "$tests"/xunit.console.exe "$tests"/Ixdenex.Tests.dll -parallel none "$@"
