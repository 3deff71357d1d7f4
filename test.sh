#!/usr/bin/env bash
# Builds the program, the radio module stand-in and the tests, and runs the tests.
cd "$(dirname "$0")" || exit 1
. stubs/env.sh || exit 1
dotnet test tests/TELVERA.Tests
