#!/usr/bin/env bash
# Starts Home Manager as its user would here: under Mono with MONO_IOMAP=all and the Firebird
# client library on the library path, on a virtual display when there is none, with the mail
# stand-in (stubs/MailServer) on 127.0.0.1:2525 keeping what is sent in .mail/. An .hdb path may
# be given.
set -euo pipefail
here=$(cd "$(dirname "$0")/.." && pwd)
dotnet build "$here/003_TelreRoHomeManager/TelreRo.HomeManager.csproj" -nologo -v quiet >/dev/null
dotnet build "$here/stubs/MailServer/MailServer.csproj" -nologo -v quiet >/dev/null
export MONO_IOMAP=all
export LD_LIBRARY_PATH="$here/.native${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}"
mono "$here/stubs/MailServer/bin/Debug/MailServer.exe" 2525 "$here/.mail" &
stand_ins=$!
trap 'kill $stand_ins 2>/dev/null || true' EXIT
exe="$here/003_TelreRoHomeManager/bin/Debug/HomeManager.exe"
if [ -n "${DISPLAY:-}" ]; then
	mono "$exe" "$@"
else
	xvfb-run -a -s "-screen 0 1280x1024x24" mono "$exe" "$@"
fi
