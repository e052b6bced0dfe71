#!/bin/sh
# Builds the tests and runs them under Mono and Xvfb, with stubs/site served on 127.0.0.1 as the download site.
set -e
cd "$(dirname "$0")/.."
dotnet build tests -c Release
python3 -m http.server 18432 --bind 127.0.0.1 --directory stubs/site >/dev/null 2>&1 &
server=$!
status=0
MONO_IOMAP=all xvfb-run -a mono tests/bin/Release/net48/hoi4_deleteandloadcode.Tests.exe || status=$?
kill $server
exit $status
