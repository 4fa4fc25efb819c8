#!/bin/bash
# Builds the program, the stand-ins and the tests, then runs the tests with Mono under Xvfb.
# The run gets a temp folder of its own, so the masters the tests plug in meet no other.
set -e
cd "$(dirname "$0")/.."
dotnet build DaliForm.sln
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
export TMPDIR=$(mktemp -d)
trap 'rm -rf "$TMPDIR"' EXIT
xvfb-run -a -s "-screen 0 1280x1024x24" \
    mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    tests/DaliForm.Tests/bin/Debug/net48/DaliForm.Tests.dll -parallel none "$@"
