#!/bin/bash
# Builds and starts the program with the DALI master stand-in plugged in beside it.
# The arguments are the gears on the stand-in's bus (a short address 0..63, or - for a gear
# without one); without arguments the bus holds "0 1 - -". The stand-in runs in this terminal and
# prints every frame it gets; Ctrl+D or Ctrl+C unplugs it, and the program shows the master gone.
set -e
cd "$(dirname "$0")"
dotnet build DaliForm.sln -v quiet -nologo > /dev/null
[ $# -gt 0 ] || set -- 0 1 - -
(sleep 3; exec mono src/bin/Debug/net48/DaliForm.exe) &
exec mono stubs/DaliMaster/bin/Debug/net48/DaliMaster.exe "$@"
