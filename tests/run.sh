#!/usr/bin/env bash
# The README's test command: builds the modem stand-in's pty shim, then runs the tests under Mono and Xvfb.
set -euo pipefail
cd "$(dirname "$0")/.."
mkdir -p tests/bin
gcc -shared -fPIC -o tests/bin/ptyshim.so stubs/GsmModem/ptyshim.c -ldl
# A run folder of this run's own: the stand-ins started here name it, and only they are ended.
export SMSSENDER_TEST_RUN="$(mktemp -d /tmp/smssender-tests-XXXXXX)"
status=0
MONO_IOMAP=all LD_PRELOAD="$PWD/tests/bin/ptyshim.so" xvfb-run -a dotnet test tests/SmsSender.Tests.csproj "$@" || status=$?
pkill -f "$SMSSENDER_TEST_RUN" || true
rm -rf "$SMSSENDER_TEST_RUN"
exit $status
