#!/usr/bin/env bash
# Builds CommonTools, starts the SQL Server stand-in from stubs/ and opens the program.
# Needs an X display (DISPLAY), e.g. Xvfb :99 & export DISPLAY=:99
set -e
cd "$(dirname "$0")"
dotnet build src/CommonTools.csproj
python3 stubs/tds_server.py 14330 src/Database/HsHotel.sql &
trap 'kill $!' EXIT
sleep 1
cd src/bin/Debug/net48
MONO_IOMAP=all mono CommonTools.exe
