#!/usr/bin/env bash
# Builds every project of the solution; "./build.sh test" then runs the xunit tests under Mono.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build Evsatra.sln -nologo -v q -clp:ErrorsOnly
if [ "${1:-}" = "test" ]; then
  runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
  export MONO_IOMAP=all
  LANG=zh_CN.UTF-8 xvfb-run -a mono "$runner" tests/*/bin/Debug/*.Tests.dll -noshadow -parallel none
fi
