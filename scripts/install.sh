#!/usr/bin/env bash
# Installs what building, testing and running Home Manager need: Mono, GDI+, Xvfb and embedded
# Firebird from Debian's packages, and a link that lets the Firebird provider find its embedded
# client library (it asks for "fbembed").
set -euo pipefail
here=$(cd "$(dirname "$0")/.." && pwd)
packages="mono-devel libgdiplus xvfb xauth libfbclient2 firebird3.0-server-core"
if ! dpkg -s $packages >/dev/null 2>&1; then
	apt-get update
	DEBIAN_FRONTEND=noninteractive apt-get install -y --no-install-recommends $packages
fi
multiarch=$(dpkg-architecture -qDEB_HOST_MULTIARCH 2>/dev/null || gcc -dumpmachine)
mkdir -p "$here/.native"
ln -sf "/usr/lib/$multiarch/libfbclient.so.2" "$here/.native/libfbembed.so"
