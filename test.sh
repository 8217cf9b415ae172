#!/bin/bash
# Builds every part and runs the tests.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build Samples.slnx
dotnet test Samples.slnx --no-build
