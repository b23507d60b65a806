#!/usr/bin/env bash
# Builds every part in Obnorix.sln and runs the tests under mono (windows under Xvfb), one at a
# time: WinForms under Mono may not make windows on several threads at once.
set -euo pipefail
cd "$(dirname "$0")"
export OBNORIX_CONFIG=Dev MONO_IOMAP=all
dotnet build Obnorix.sln -nologo -v q
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
set +e
xvfb-run -a mono "$runner" tests/Obnorix.Tests/bin/Debug/Obnorix.Tests.dll -noshadow -parallel none | tee /tmp/obnorix-tests.log
code=${PIPESTATUS[0]}
set -e
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' /tmp/obnorix-tests.log |
  { read -r total errors failed skipped; echo "tests: $((total - failed - skipped)) passed, $((failed + errors)) failed, $skipped skipped"; }
exit "$code"
