#!/bin/bash
# Runs a .NET program (Plotter.exe by default) on the 32-bit Mono runtime that setup.sh unpacks, under
# Xvfb when no display is set.
cd "$(dirname "$0")"
export MONO_CONFIG="$PWD/.mono32/config" LD_LIBRARY_PATH="$PWD/.mono32/usr/lib"
[ $# -gt 0 ] || set -- bin/Debug/net48/Plotter.exe
set -- .mono32/usr/bin/mono-sgen "$@"
[ -n "${DISPLAY:-}" ] || set -- xvfb-run -a "$@"
exec "$@"
