#!/usr/bin/env bash
# Starts the program on the database that scripts/testy.sh prepared.
set -euo pipefail
cd "$(dirname "$0")/.."
service postgresql start
exec mono src/bin/Release/net48/KontrolaWydrukow.exe
