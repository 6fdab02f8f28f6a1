#!/bin/bash
# Builds EMS, starts MariaDB and loads db/schema.sql when needed, then starts the program
# (under Xvfb when there is no display).
set -e
cd "$(dirname "$0")"
db/setup.sh ems
dotnet build src/EMS.csproj -nologo -v q -o out
cd out
export LANG=en_US.UTF-8
if [ -n "$DISPLAY" ]; then exec mono EMS.exe; else exec xvfb-run -a -s "-screen 0 1366x768x24" mono EMS.exe; fi
