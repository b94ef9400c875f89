#!/usr/bin/env bash
# Builds every part and runs all tests under Mono, inside Xvfb when no display is open.
# Exits non-zero when the build or a test fails.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build ALTATO.slnx -nologo -v q
export MONO_IOMAP=all
export ALSA_CONFIG_PATH="$PWD/stubs/alsa.conf"
cd tests/ALTATO.Tests/bin
rm -f results.xml
run=(mono xunit.console.exe ALTATO.Tests.dll -noappdomain -parallel none -xml results.xml "$@")
[ -z "${DISPLAY:-}" ] && run=(xvfb-run -a -s "-screen 0 1600x1000x24" "${run[@]}")
rc=0
"${run[@]}" || rc=$?
# libgdiplus now and then aborts in a font's finalizer while Mono shuts down, after every result
# is written: the results decide then.
summary=$(grep '<assembly ' results.xml 2>/dev/null || true)
if [ "$rc" -ne 0 ] && [[ "$summary" == *' failed="0"'* && "$summary" == *' errors="0"'* ]]; then
    echo "test.sh: the runner ended with $rc after all tests passed"
    rc=0
fi
exit "$rc"
