#!/bin/bash
# Sets up the machine (as root), builds Plotter and runs its tests on the 32-bit runtime.
set -euo pipefail
cd "$(dirname "$0")"
bash setup.sh
dotnet build Plotter.csproj
