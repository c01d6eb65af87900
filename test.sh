#!/usr/bin/env bash
# Builds everything from a clean checkout, then runs all tests headless under Mono.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build Susi4Plugin.slnx
# One test at a time: parallel test classes under Mono now and then fail with "Method has zero rva".
xvfb-run -a mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" bin/tests/Susi4Plugin.Tests.dll -parallel none
