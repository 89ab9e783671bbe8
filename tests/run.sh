#!/usr/bin/env bash
# Builds every part and runs the tests under Mono and Xvfb; ends with the line "N passed, N failed".
set -u
cd "$(dirname "$0")/.."
root=$(pwd -P)
dotnet build Program.sln -nologo -v q || exit 1
cd tests/bin/Debug
export MONO_IOMAP=all LANG=it_IT.UTF-8
# Web requests of the code under test (the customers' geocoding) go to a closed port of this machine, never outside.
export http_proxy=http://127.0.0.1:9 https_proxy=http://127.0.0.1:9 no_proxy=localhost,127.0.0.1
# Mono's libgdiplus may abort now and then in the finalizer of a font (a native double free, reported under
# "Native Crash Reporting"), after which the runtime's crash reporter hangs: that run is stopped, with the SQL
# Server stand-in it started, and the tests start again, three runs at most. A failed test is never run again.
for run in 1 2 3; do
  xvfb-run -a timeout -k 30 3000 mono xunit.console.exe Tests.dll -noappdomain -parallel none 2>&1 | tee /tmp/xunit-summary.txt | while IFS= read -r line; do
    printf '%s\n' "$line"
    case "$line" in *"Native Crash Reporting"*)
      for p in $(pgrep -f "xunit.console.exe Tests.dll"); do [ "$(readlink /proc/$p/cwd)" = "$(pwd -P)" ] && kill -9 $p; done
      pkill -f "$root/stubs/SqlServer/bin/Debug/SqlServerStandIn.dll";;
    esac
  done
  rc=${PIPESTATUS[0]}
  grep -q "Native Crash Reporting" /tmp/xunit-summary.txt || break
  echo "Mono crashed in native code (run $run of 3)"
done
awk -F'[:,] *' '/Tests  Total:/ { print $2 - $4 - $6 - $8 " passed, " $4 + $6 " failed" }' /tmp/xunit-summary.txt
exit $rc
