#!/usr/bin/env bash
# Builds, starts PostgreSQL and the SQL Server stand-in with the schema and the sample data, and
# starts the program: on $DISPLAY, else under xvfb-run.
set -euo pipefail
cd "$(dirname "$0")"
. stubs/servidor.sh
dotnet build src -v q -nologo
if [ -n "${DISPLAY:-}" ]; then
    mono src/bin/Debug/net48/AlumnosSeguroFacultativo.exe
else
    xvfb-run -a mono src/bin/Debug/net48/AlumnosSeguroFacultativo.exe
fi
