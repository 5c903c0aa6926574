#!/usr/bin/env bash
# Starts Home Manager as its user would here: under Mono with MONO_IOMAP=all and the Firebird
# client library on the library path, on a virtual display when there is none, with the
# stand-ins: the mail server (stubs/MailServer) on 127.0.0.1:2525 keeping what is sent in .mail/,
# the licence and update server (stubs/WebServer) on 127.0.0.1:8765 answering NEWEST_VERSION
# (default 2.0.0) as the newest version, and the "open with the default program" command
# (stubs/xdg-open) recording in stubs/xdg-open/opened.log. An .hdb path may be given.
set -euo pipefail
here=$(cd "$(dirname "$0")/.." && pwd)
dotnet build "$here/TelreRo.HomeManager/TelreRo.HomeManager.csproj" -nologo -v quiet >/dev/null
dotnet build "$here/stubs/MailServer/MailServer.csproj" -nologo -v quiet >/dev/null
dotnet build "$here/stubs/WebServer/WebServer.csproj" -nologo -v quiet >/dev/null
export MONO_IOMAP=all
export LD_LIBRARY_PATH="$here/.native${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}"
export PATH="$here/stubs/xdg-open:$PATH"
mono "$here/stubs/MailServer/bin/Debug/MailServer.exe" 2525 "$here/.mail" &
mail_server=$!
mono "$here/stubs/WebServer/bin/Debug/WebServer.exe" 8765 "${NEWEST_VERSION:-2.0.0}" &
web_server=$!
trap 'kill $mail_server $web_server 2>/dev/null || true' EXIT
exe="$here/TelreRo.HomeManager/bin/Debug/HomeManager.exe"
if [ -n "${DISPLAY:-}" ]; then
	mono "$exe" "$@"
else
	xvfb-run -a -s "-screen 0 1280x1024x24" mono "$exe" "$@"
fi
