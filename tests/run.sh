#!/bin/bash
# Checks the three jobs through the example.
cd "$(dirname "$0")/.."
dotnet run example/example.cs -- 1920 2 3840 main_hair Hair main_skin | diff - tests/expected.txt || { echo "0 passed, 1 failed"; exit 1; }
echo "1 passed, 0 failed"
