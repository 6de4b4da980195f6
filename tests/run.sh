#!/usr/bin/env bash
# Builds the wallet and its tests, starts the hub stand-in on a port of its own and runs the
# tests in a real window under Xvfb.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/wallet_tests.csproj
export HUB_PORT="${HUB_PORT:-8821}" HUB_NEXT_PORT="${HUB_NEXT_PORT:-8822}"
python3 stubs/hub_stub.py --port "$HUB_PORT" > /dev/null &
hub=$!
python3 stubs/hub_stub.py --port "$HUB_NEXT_PORT" --version 9.00 > /dev/null &
hub_next=$!
trap 'kill $hub $hub_next 2> /dev/null || true' EXIT
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
set +e
MONO_IOMAP=all MONO_THREADS_SUSPEND=hybrid timeout 1800 xvfb-run -a mono "$runner" tests/bin/Debug/net48/wallet_tests.dll -verbose | tee /tmp/wallet_tests.log
status=${PIPESTATUS[0]}
set -e
# The plain closing line: N passed, N failed.
awk -F'[:,] *' '/Total:/ { printf "%d passed, %d failed\n", $2 - $4 - $6 - $8, $4 + $6 }' /tmp/wallet_tests.log
exit "$status"
