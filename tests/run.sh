#!/usr/bin/env bash
# Builds the program, its library and the tests, then runs every test under Xvfb with Mono.
set -u
cd "$(dirname "$0")/.."
dotnet build tests/RALRIRO.Tests/RALRIRO.Tests.csproj -nologo -v q || exit 1
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
out=$(mktemp)
xvfb-run -a mono "$runner" tests/RALRIRO.Tests/bin/Debug/net48/RALRIRO.Tests.dll -parallel none -noshadow | tee "$out"
rc=${PIPESTATUS[0]}
summary=$(grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*' "$out" | tail -1)
rm -f "$out"
[ -n "$summary" ] || { echo "0 passed, 1 failed"; exit 1; }
read -r total errors failed <<<"$(echo "$summary" | tr -dc '0-9 ' | xargs)"
echo "$((total - errors - failed)) passed, $((errors + failed)) failed"
exit "$rc"
