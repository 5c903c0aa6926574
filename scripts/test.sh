#!/usr/bin/env bash
# Builds every project and runs every test under Mono, inside xvfb-run.
set -euo pipefail
here=$(cd "$(dirname "$0")/.." && pwd)
cd "$here"
dotnet build HomeManager.slnx -nologo -v quiet
export MONO_IOMAP=all
export LD_LIBRARY_PATH="$here/.native${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}"
# The stand-in for the system's "open with the default program" command records what it opens.
export PATH="$here/stubs/xdg-open:$PATH"
export OPENED_LOG="$here/tests/bin/Debug/opened.log"
runner=$(ls -d "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
xvfb-run -a mono "$runner" tests/bin/Debug/HomeManager.Tests.dll tests/XtraReports/bin/Debug/XtraReports.Tests.dll -noshadow -parallel none "$@"
