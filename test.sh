#!/usr/bin/env bash
# Builds every part and runs all tests under Mono, inside Xvfb when no display is open.
# Exits non-zero when the build or a test fails.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build ALTATO.slnx -nologo -v q
export MONO_IOMAP=all
cd tests/ALTATO.Tests/bin
if [ -n "${DISPLAY:-}" ]; then
    mono xunit.console.exe ALTATO.Tests.dll -noappdomain -parallel none "$@"
else
    xvfb-run -a -s "-screen 0 1600x1000x24" mono xunit.console.exe ALTATO.Tests.dll -noappdomain -parallel none "$@"
fi
