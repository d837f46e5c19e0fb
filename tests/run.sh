#!/bin/bash
# Builds the program and its tests, then runs each test class in a process of its own: Mono's
# Windows Forms keeps one X connection and per-thread message queues for the whole process, and the
# UI threads and modal dialogs of one class then disturb the next. Run it under a display (README:
# `MONO_IOMAP=all xvfb-run -a tests/run.sh`); extra arguments go to every `dotnet test`.
# Mono's X input method code crashes or hangs when two threads make windows at once, as the
# program's wait dialogs do (README: Start the program). A class that fails or hangs (stopped after
# 5 minutes) runs once more, and the second run counts; what failed is summed up at the end.
export MONO_WINFORMS_XIM_STYLE=disabled
cd "$(dirname "$0")/.." || exit 1
dotnet build tests/New_PPS.Tests || exit 1
classes=$(dotnet test tests/New_PPS.Tests --no-build --list-tests | grep -oE '^\s+New_PPS\.Tests\.[A-Za-z0-9_]+\.' | sort -u)
[ -n "$classes" ] || { echo "no tests found"; exit 1; }
logs=$(mktemp -d)
failed=""
for c in $classes; do
    for run in 1 2; do
        echo "=== $c"
        timeout -k 30 300 dotnet test tests/New_PPS.Tests --no-build --filter "FullyQualifiedName~$c" "$@" 2>&1 | tee "$logs/$c$run"
        rc=${PIPESTATUS[0]}
        [ $rc = 0 ] && break
        echo "=== $c failed (exit $rc; 124 or 137: stopped after 5 minutes)"
    done
    [ $rc = 0 ] || failed="$failed $c"
done
[ -z "$failed" ] && { echo "all test classes passed"; exit 0; }
for c in $failed; do
    for run in 1 2; do
        echo "--- $c run $run:"
        awk 'e { print; e = 0 } /Error Message:/ { e = 1 } /\[FAIL\]|Long Running Test|Test Run Aborted|^---- /' "$logs/$c$run" \
            | sed -E 's/^ *(\[xUnit[^]]*\] *)?//' | cut -c1-200 | head -6
    done
done
echo "FAILED:$failed"
exit 1
