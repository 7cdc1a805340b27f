#!/bin/sh
# Builds the program and its tests, then runs the tests under Mono. The forms need a display:
# DISPLAY must point at an X server (Xvfb will do). They run in the console's own process: under
# Mono a separate agent process now and then ends before it answers the console's last call.
set -e
cd "$(dirname "$0")"
dotnet build Renamer.Tests.csproj
mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/nunit.consolerunner/3.16.3/tools/nunit3-console.exe" \
    bin/Debug/net48/Renamer.Tests.dll --noresult --inprocess
