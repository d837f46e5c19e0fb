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
# The classes share the program's data root (README: Start the program), which starts empty for the
# run: what was there (the user's data, or an earlier run's files, which layout-data.sh keeps even
# when their schema is older) is set aside and put back at the end.
data=/usr/share/Raldafen
if [ -e "$data.before-tests" ]; then rm -rf "$data"; elif [ -e "$data" ]; then mv "$data" "$data.before-tests"; fi
# Mono's Windows Forms keeps the file dialogs' recent file names, last folder and place in
# ~/.mono/mwf_config from one process to the next, and the tests pick files by typing their paths,
# which a remembered name disturbs: each class starts without it, and the user's is put back.
mwf=~/.mono/mwf_config
[ -e "$mwf" ] && [ ! -e "$mwf.before-tests" ] && mv "$mwf" "$mwf.before-tests"
trap 'rm -rf "$data"; [ -e "$data.before-tests" ] && mv "$data.before-tests" "$data"; rm -f "$mwf"; [ -e "$mwf.before-tests" ] && mv "$mwf.before-tests" "$mwf"' EXIT
classes=$(dotnet test tests/New_PPS.Tests --no-build --list-tests | grep -oE '^\s+New_PPS\.Tests\.[A-Za-z0-9_]+\.' | sort -u)
[ -n "$classes" ] || { echo "no tests found"; exit 1; }
# The program's own log (Log.DefaultPath, which the tests' DataRoot sets to the tests' output folder).
programLog=tests/New_PPS.Tests/bin/Debug/net48/Log
logs=$(mktemp -d)
failed=""
rerun=""
for c in $classes; do
    for run in 1 2; do
        echo "=== $c"
        touch "$logs/start"
        rm -f "$mwf"
        # Ten seconds before a hanging class is stopped, Mono prints the stacks of the test host's
        # threads (on SIGQUIT); the detailed console log shows what the test host prints. The test
        # host of this run is found by parent: timeout, dotnet test, vstest.console, the test host.
        (sleep 290; p=$(cat "$logs/pid"); for level in 1 2 3; do p=$(pgrep -d, -P "$p"); done; kill -QUIT ${p//,/ }) & dog=$!
        (echo $BASHPID > "$logs/pid"; exec timeout -k 30 300 dotnet test tests/New_PPS.Tests --no-build --filter "FullyQualifiedName~$c" \
            --logger "console;verbosity=detailed" "$@") 2>&1 | tee "$logs/$c$run"
        rc=${PIPESTATUS[0]}
        kill $dog 2>/dev/null
        find "$programLog" -name 'log_*.txt' -newer "$logs/start" -exec cat {} + > "$logs/$c$run.program" 2>/dev/null
        [ $rc = 0 ] && break
        echo "=== $c failed (exit $rc; 124 or 137: stopped after 5 minutes)"
    done
    [ $rc = 0 ] || failed="$failed $c"
    [ $rc = 0 ] && [ $run = 2 ] && rerun="$rerun $c"
done
for c in $rerun; do
    echo "passed on the second run: $c (run 1: $(grep -oE '[A-Za-z0-9_]+(\(.*\))? \[FAIL\]' "$logs/${c}1" | sed -E 's/[( ].*//' | paste -sd ' ' | cut -c1-120)$(grep -q 'Full thread dump' "$logs/${c}1" && echo ' stopped'))"
done
[ -z "$failed" ] && { echo "all test classes passed"; exit 0; }
# For each failed class, from its second run: the failed tests with their messages (and the values
# an assertion compared, and where an inner exception was thrown), the test still running when it
# was stopped with each thread's innermost call and project frames, the errors the program logged
# (innermost and outermost project frame) and the first errors of the SQLite stand-in.
ours='^(New_PPS|View|Raldafen|RadioReference|Global|PpsLanguage|commraldafen)\.'
for c in $failed; do
    echo "--- $c (run 1: $(grep -c '\[FAIL\]' "$logs/${c}1") failed$(grep -q 'Full thread dump' "$logs/${c}1" && echo ', stopped')):"
    awk -v ours="$ours" '
        e { print; e = 0 }
        /Error Message:/ { e = 1 }
        i && /^ *(\[xUnit[^]]*\] *)?at / { sub(/^ *(\[xUnit[^]]*\] *)?/, ""); sub(/ \[0x.*/, ""); print "  thrown " $0; i = 0 }
        /Inner Stack Trace/ { i = 1 }
        /\[FAIL\]|^ *---- |^ *(Expected|Actual):/ { print }
        /Long Running Test/ { running = $0 }
        /^Full thread dump/ { dump = 1; if (running) print running }
        dump && /^"/ { flush(); inner = "" }
        dump && /^ +at / {
            m = $2 == "(wrapper" ? $4 : $2
            if (inner == "") inner = m
            if (m ~ ours && split(frames, f, " < ") < 3)
                frames = frames (frames == "" ? "" : " < ") m
        }
        function flush() { if (frames != "") print "  thread: " inner " < " frames; frames = "" }
        END { flush() }
    ' "$logs/${c}2" | sed -E 's/^ *(\[xUnit[^]]*\] *)?//' | cut -c1-160 | awk '!seen[$0]++' | head -10
    awk -v ours="$ours" '
        /\[Exception Type\]:/ { flush(); t = $0; sub(/.*\]:/, "", t) }
        /^\[Exception Message\]:/ { m = substr($0, 21) }
        t && /^(\[Exception StackTrace\]:)? *at / {
            f = $0; sub(/^(\[Exception StackTrace\]:)? *at /, "", f); sub(/ \(.*/, "", f)
            if (at == "" || (at !~ ours && f ~ ours)) at = f
            if (f ~ ours) out = f
        }
        function flush() { if (t) print "  program: " t ": " m " at " at (out != at && out != "" ? " < " out : ""); t = m = at = out = "" }
        END { flush() }
    ' "$logs/${c}2.program" 2>/dev/null | uniq | tail -2 | cut -c1-160
    grep -o 'SQLiteDll64: .*' "$logs/${c}2" | awk '!seen[$0]++' | head -3 | cut -c1-160 | sed 's/^/  /'
done
echo "FAILED:$failed"
exit 1
