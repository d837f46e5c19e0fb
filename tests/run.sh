#!/bin/bash
# Builds the program and its tests, then runs each test class in a process of its own: Mono's
# Windows Forms keeps one X connection and per-thread message queues for the whole process, and the
# UI threads and modal dialogs of one class then disturb the next. Run it under a display (README:
# `MONO_IOMAP=all xvfb-run -a tests/run.sh`); extra arguments go to every `dotnet test`.
# Mono's X input method code crashes or hangs when two threads make windows at once, as the
# program's wait dialogs do (README: Start the program). A class that still hangs is stopped after
# 10 minutes and run once more; a second hang fails it.
export MONO_WINFORMS_XIM_STYLE=disabled
cd "$(dirname "$0")/.." || exit 1
dotnet build tests/New_PPS.Tests || exit 1
classes=$(dotnet test tests/New_PPS.Tests --no-build --list-tests | grep -oE '^\s+New_PPS\.Tests\.[A-Za-z0-9_]+\.' | sort -u)
[ -n "$classes" ] || { echo "no tests found"; exit 1; }
failed=""
for c in $classes; do
    echo "=== $c"
    timeout 600 dotnet test tests/New_PPS.Tests --no-build --filter "FullyQualifiedName~$c" "$@"
    rc=$?
    if [ $rc = 124 ]; then
        echo "=== $c hung; once more"
        timeout 600 dotnet test tests/New_PPS.Tests --no-build --filter "FullyQualifiedName~$c" "$@"
        rc=$?
    fi
    [ $rc = 0 ] || failed="$failed $c"
done
[ -z "$failed" ] || { echo "FAILED:$failed"; exit 1; }
echo "all test classes passed"
