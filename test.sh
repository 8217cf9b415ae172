#!/bin/bash
# Builds every part, starts the SQL Server stand-in, runs the tests, stops the stand-in.
set -euo pipefail
cd "$(dirname "$0")"
export NTLM_USER_FILE="$PWD/stubs/SqlServer/ntlm-users"
export MONO_IOMAP=all
dotnet build Samples.slnx
dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll database/*.sql > stubs/SqlServer/bin/sqlserver.log 2>&1 &
SQLSERVER=$!
dotnet stubs/VirtualEarth/bin/Debug/net10.0/VirtualEarth.dll > stubs/VirtualEarth/bin/virtualearth.log 2>&1 &
VIRTUALEARTH=$!
setsid 009_SampleVEControl/serve.sh > 009_SampleVEControl/src/bin/serve.log 2>&1 &
WEB=$!
trap 'kill $SQLSERVER $VIRTUALEARTH 2>/dev/null || true; kill -- -$WEB 2>/dev/null || true' EXIT
for port in 1433 8081 8080 9000; do
    for i in $(seq 100); do (echo > /dev/tcp/127.0.0.1/$port) 2>/dev/null && break; sleep 0.2; done
done
xvfb-run -a dotnet test Samples.slnx --no-build
