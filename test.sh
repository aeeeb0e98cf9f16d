#!/usr/bin/env bash
# Builds the whole solution and runs every test suite: the net48 suites under Mono (xunit.console,
# in a virtual X display for the WinForms dialogs), the net10.0 suites with dotnet test.
# Ends with one line "N passed, N failed" over all suites; exits non-zero on a failure.
set -uo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build RevitProjects.slnx -v q -nologo || { echo "0 passed, 1 failed"; exit 1; }
runner=$(find ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48 -name xunit.console.exe | head -1)
passed=0; failed=0
for proj in tests/*/*.csproj; do
  name=$(basename "$proj" .csproj)
  if grep -q "net10.0" "$proj"; then
    out=$(dotnet test "$proj" --no-build -nologo 2>&1); echo "$out" | tail -3
    p=$(echo "$out" | grep -oE "Passed: +[0-9]+" | grep -oE "[0-9]+" | tail -1)
    f=$(echo "$out" | grep -oE "Failed: +[0-9]+" | grep -oE "[0-9]+" | tail -1)
    [ -z "$p$f" ] && f=1
  else
    dll=$(dirname "$proj")/bin/Debug/net48/$name.dll
    out=$(cd "$(dirname "$dll")" && timeout 1200 xvfb-run -a mono "$runner" "$name.dll" 2>&1); echo "$out" | tail -15
    line=$(echo "$out" | grep -E "^ +$name +Total:" | tail -1)
    t=$(echo "$line" | grep -oE "Total: [0-9]+" | grep -oE "[0-9]+")
    e=$(echo "$line" | grep -oE "Errors: [0-9]+" | grep -oE "[0-9]+")
    f=$(echo "$line" | grep -oE "Failed: [0-9]+" | grep -oE "[0-9]+")
    s=$(echo "$line" | grep -oE "Skipped: [0-9]+" | grep -oE "[0-9]+")
    if [ -z "$line" ]; then p=0; f=1; else p=$((t - e - f - s)); f=$((f + e)); fi
  fi
  passed=$((passed + ${p:-0})); failed=$((failed + ${f:-0}))
done
echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ]
