#!/usr/bin/env bash
# Builds the whole solution and runs every test under Mono (on a private Xvfb display, for the
# Windows Forms tests). Ends with a line "N passed, N failed"; exits non-zero when a test fails.
set -u
cd "$(dirname "$0")"
dotnet build Backend.slnx -nologo -v q || exit 1
out=tests/bin/Debug/net48
display=:$((90 + RANDOM % 100))
Xvfb "$display" -screen 0 1280x1024x24 >/dev/null 2>&1 &
xvfb=$!
trap 'kill $xvfb 2>/dev/null' EXIT
export DISPLAY=$display MONO_IOMAP=all
# WebServiceTests runs apart: under Mono its SOAP client switches the AppDomain to the web configuration.
code=0
rm -f "$out"/*.results.xml
for tests in Tests WebServiceTests; do
  (cd "$out" && mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe $tests.dll -noshadow -xml $tests.results.xml) || code=1
done
counts=$(cat "$out"/*.results.xml 2>/dev/null | grep -o '<assembly [^>]*>')
sum() { echo "$counts" | grep -o " $1=\"[0-9]*\"" | grep -o '[0-9]*' | awk '{ s += $1 } END { print s }'; }
passed=$(sum passed)
failed=$(sum failed)
echo "${passed:-0} passed, ${failed:-0} failed"
[ "$code" -eq 0 ] && [ -n "$passed" ] && [ "${failed:-1}" -eq 0 ]
