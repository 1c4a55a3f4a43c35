#!/usr/bin/env bash
# Builds the program, the stand-ins and the tests, then runs the tests under mono and Xvfb.
# The pty shim (LD_PRELOAD) lets mono's SerialPort open the device stand-in's pseudo-terminal.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/Tests.csproj
mkdir -p stubs/bin
gcc -shared -fPIC -o stubs/bin/ptyshim.so stubs/ptyshim.c -ldl
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
runner="$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
# A home of their own, so that a file dialog's remembered folder from an earlier run can't stall them.
home=$(mktemp -d)
xvfb-run -a -s "-screen 0 1280x1024x24" env HOME="$home" LD_PRELOAD="$PWD/stubs/bin/ptyshim.so" \
    mono "$runner" tests/bin/Debug/net48/Tests.dll -noshadow "$@"
