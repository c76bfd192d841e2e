#!/usr/bin/env bash
# The README's test command: builds the modem stand-in's pty shim, then runs the tests under Mono and Xvfb.
set -euo pipefail
cd "$(dirname "$0")/.."
mkdir -p tests/bin
gcc -shared -fPIC -o tests/bin/ptyshim.so stubs/GsmModem/ptyshim.c -ldl
status=0
MONO_IOMAP=all LD_PRELOAD="$PWD/tests/bin/ptyshim.so" xvfb-run -a dotnet test tests/SmsSender.Tests.csproj "$@" || status=$?
# The stand-ins that the tests started (their paths name the tests' run folder).
pkill -f smssender-tests- || true
exit $status
