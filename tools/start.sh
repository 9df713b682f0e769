#!/bin/bash
# Starts the register: the MariaDB server that stands in for SQL Server, then the program under
# Mono (in Xvfb when there is no display). Validation.exe's stand-in is copied beside the program.
set -e
cd "$(dirname "$0")/.."
tools/mariadb.sh
tools/https-cert.sh 8443   # Mercury's web service (CardProcessor.exe) on https://127.0.0.1:8443/
dotnet build src/FrontEndV1_4.csproj -c Release -nologo -v q -clp:NoSummary
export MONO_IOMAP=all
cd src/bin/Release/net48
if [ -z "$DISPLAY" ]; then exec xvfb-run -a mono FrontEndV1_4.exe; else exec mono FrontEndV1_4.exe; fi
