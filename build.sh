#!/bin/bash
# Builds DataPart, the ValreVo library, the stand-ins in stubs/ (native ones too), the example and the tests;
# with "test", runs the tests under Mono in Xvfb, with a temporary HOME and Mono registry.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build -nologo -v q tests/DataPart.Tests/DataPart.Tests.csproj
if [ -d examples ]; then for p in examples/*/*.csproj; do dotnet build -nologo -v q "$p"; done; fi
[ "${1:-}" = test ] || exit 0
HOME=$(mktemp -d)
export HOME MONO_REGISTRY_PATH="$HOME/registry" MONO_IOMAP=all
cd tests/DataPart.Tests/bin/Debug/net48
xvfb-run -a mono xunit.console.exe DataPart.Tests.dll -noappdomain -parallel none
