#!/usr/bin/env bash
# Installs what is missing, starts PostgreSQL, prepares the database from db/schema.sql, builds and runs the tests.
set -euo pipefail
cd "$(dirname "$0")/.."

PAKIETY="mono-devel libmono-system-windows-forms4.0-cil xvfb xauth postgresql"
if ! dpkg -s $PAKIETY > /dev/null 2>&1; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y $PAKIETY
fi

service postgresql start
runuser -u postgres -- psql -q -v ON_ERROR_STOP=1 <<'SQL'
DROP DATABASE IF EXISTS kontrola_wydrukow WITH (FORCE);
DO $$ BEGIN
    IF NOT EXISTS (SELECT FROM pg_roles WHERE rolname = 'kontrola') THEN
        CREATE ROLE kontrola LOGIN PASSWORD 'kontrola';
    END IF;
END $$;
CREATE DATABASE kontrola_wydrukow OWNER kontrola;
SQL
PGPASSWORD=kontrola psql -q -v ON_ERROR_STOP=1 -h localhost -U kontrola -d kontrola_wydrukow -f db/schema.sql

dotnet build tests -c Release
xvfb-run -a mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    tests/bin/Release/net48/KontrolaWydrukow.Testy.dll
