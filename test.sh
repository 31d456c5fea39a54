#!/usr/bin/env bash
# Installs what is missing, builds, starts PostgreSQL and the SQL Server stand-in, and runs all tests.
set -euo pipefail
cd "$(dirname "$0")"
. stubs/servidor.sh
dotnet build tests -v q -nologo
paquetes_nuget=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
# The runner's summary, also as a plain "N passed, N failed" line.
xvfb-run -a mono "$paquetes_nuget/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/bin/Debug/net48/Tests.dll |
    awk '{ print } /Total:/ { gsub(",", ""); print $3 - $5 - $7 - $9 " passed, " $5 + $7 " failed" }'
