#!/usr/bin/env bash
# Builds the wallet and its tests, starts the hub stand-in on a port of its own and runs the
# tests in a real window under Xvfb.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/wallet_tests.csproj
export HUB_PORT="${HUB_PORT:-8821}"
python3 stubs/hub_stub.py --port "$HUB_PORT" > /dev/null &
hub=$!
trap 'kill $hub 2> /dev/null || true' EXIT
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
set +e
MONO_IOMAP=all xvfb-run -a mono "$runner" tests/bin/Debug/net48/wallet_tests.dll | tee /tmp/wallet_tests.log
status=${PIPESTATUS[0]}
set -e
# The plain closing line: N passed, N failed.
awk -F'[:,] *' '/Total:/ { printf "%d passed, %d failed\n", $2 - $4 - $6 - $8, $4 + $6 }' /tmp/wallet_tests.log
exit "$status"
