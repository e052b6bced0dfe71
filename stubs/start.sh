#!/bin/sh
# Starts the program here with the stand-ins: builds it, serves stubs/site on 127.0.0.1 as the
# download site, points the DownloadSite setting at it, and runs the program under Mono.
set -e
cd "$(dirname "$0")/.."
dotnet build src -c Release
config=src/bin/Release/net48/hoi4_deleteandloadcode.exe.config
sed -i 's#key="DownloadSite" value="[^"]*"#key="DownloadSite" value="http://127.0.0.1:18431/"#' "$config"
python3 -m http.server 18431 --bind 127.0.0.1 --directory stubs/site >/dev/null 2>&1 &
server=$!
trap 'kill $server' EXIT
[ -n "$DISPLAY" ] || xvfb="xvfb-run -a"
MONO_IOMAP=all $xvfb mono src/bin/Release/net48/hoi4_deleteandloadcode.exe
