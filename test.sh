#!/bin/bash
# Sets up the machine (as root), builds Plotter and its tests, and runs the tests on the 32-bit runtime.
set -euo pipefail
cd "$(dirname "$0")"
bash setup.sh
dotnet build tests/Plotter.Tests.csproj
packages="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')"
# -noappdomain: the module starts in the default domain, as it does in the program.
bash run.sh "$packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" tests/bin/Debug/net48/Plotter.Tests.dll -noappdomain
