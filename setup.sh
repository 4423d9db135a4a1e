#!/bin/bash
# Installs, as root, what Plotter needs to build and run: Mono's class libraries and Xvfb, and
# Debian's 32-bit Mono runtime and libgdiplus unpacked into .mono32/ (see shared/RUNTIME.md).
# Safe to run again: each step is skipped when its result is already there.
set -euo pipefail
cd "$(dirname "$0")"
case "$(dpkg --print-architecture)" in
	arm64) arch=armhf ;;
	*) arch=i386 ;;
esac
if [ ! -f .mono32/config ] || ! command -v xvfb-run >/dev/null; then
	dpkg --add-architecture "$arch"
	apt-get update -q
	apt-get install -y -q mono-devel libmono-system-windows-forms4.0-cil xvfb xauth
	apt-get install -y -q $(printf "%s:$arch " libc6 libx11-6 libgssapi-krb5-2 zlib1g libcairo2 libexif12 \
		libfontconfig1 libgif7 libglib2.0-0 libharfbuzz0b libjpeg62-turbo libpango-1.0-0 libpangocairo-1.0-0 \
		libpng16-16 libtiff6)
	rm -rf .mono32 && mkdir -p .mono32/debs
	(cd .mono32/debs && apt-get download mono-runtime-sgen:$arch mono-runtime-common:$arch libgdiplus:$arch)
	for deb in .mono32/debs/*.deb; do dpkg -x "$deb" .mono32; done
	sed "s#\$mono_libdir#$PWD/.mono32/usr/lib#g" .mono32/etc/mono/config > .mono32/config
fi
