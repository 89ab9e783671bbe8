#!/usr/bin/env bash
# Builds every part and runs the tests under Mono and Xvfb; ends with the line "N passed, N failed".
set -u
cd "$(dirname "$0")/.."
dotnet build Program.sln -nologo -v q || exit 1
cd tests/bin/Debug
export MONO_IOMAP=all LANG=it_IT.UTF-8
# Web requests of the code under test (the customers' geocoding) go to a closed port of this machine, never outside.
export http_proxy=http://127.0.0.1:9 https_proxy=http://127.0.0.1:9 no_proxy=localhost,127.0.0.1
xvfb-run -a timeout -k 30 3000 mono xunit.console.exe Tests.dll -noappdomain -parallel none | tee /tmp/xunit-summary.txt
rc=${PIPESTATUS[0]}
awk -F'[:,] *' '/Tests  Total:/ { print $2 - $4 - $6 - $8 " passed, " $4 + $6 " failed" }' /tmp/xunit-summary.txt
exit $rc
