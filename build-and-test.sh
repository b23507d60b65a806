#!/usr/bin/env bash
# Builds every part in Obnorix.sln and runs the tests under mono (windows under one Xvfb). Each test
# class runs in a process of its own, one test at a time: the classes share process-wide state (the
# login, the stand-in server's store) and WinForms under Mono may not make windows on several
# threads at once.
set -euo pipefail
cd "$(dirname "$0")"
# One Xvfb for the whole run: a server started per class now and then lost the race for its display.
# -noreset: by default Xvfb resets when its last client leaves, i.e. after each class, and a class that
# connected during that reset now and then could not open the display.
[ -n "${XVFB_RUN:-}" ] || { XVFB_RUN=1 xvfb-run -a -s "-screen 0 1280x1024x24 -noreset" "$0" "$@"; exit; }
# A class that starts the stand-in server in its process needs some 40 pool threads at once (two per WCF
# service); once the runner has used the pool, Mono adds them at two a second whatever SetMinThreads says.
export OBNORIX_CONFIG=Dev MONO_IOMAP=all MONO_THREADS_PER_CPU=32
dotnet build Obnorix.sln -nologo -v q
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
classes=$(grep -rl --include='*.cs' '\[Fact\]' tests/Obnorix.Tests | sort | while read -r f; do
  ns=$(grep -m1 '^namespace' "$f" | awk '{print $2}')
  grep -oE 'public class \w+' "$f" | awk -v ns="$ns" '{print ns "." $3}'
done)
# A class gets 300 s (the slowest takes some 30). Mono under Xvfb now and then hangs a whole class; at
# the time limit SIGQUIT makes mono print every thread's stack into the log, and the class runs once more.
run_class() {
  rc=0
  timeout -s QUIT -k 20 300 mono "$runner" tests/Obnorix.Tests/bin/Debug/Obnorix.Tests.dll -noshadow -parallel none -class "$1" >"$2" 2>&1 || rc=$?
}
code=0 passed=0 failed=0
for class in $classes; do
  log=$(mktemp)
  run_class "$class" "$log"
  if [ "$rc" -eq 124 ] || [ "$rc" -eq 137 ]; then
    echo "$class did not end within 300 s; its threads then:"
    sed -n '/Full thread dump/,$p' "$log" | head -400 || true
    run_class "$class" "$log"
  fi
  [ "$rc" -eq 0 ] || code=1
  grep -E '\[FAIL\]|Total:' "$log" || { cat "$log"; code=1; }
  grep -A30 '\[FAIL\]' "$log" || true
  read -r t e f s < <(sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' "$log"; echo "0 0 0 0")
  passed=$((passed + t - f - s)); failed=$((failed + f + e))
  rm -f "$log"
done
echo "tests: $passed passed, $failed failed"
exit "$code"
