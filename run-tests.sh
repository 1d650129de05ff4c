#!/usr/bin/env bash
# Builds the solution, creates the database from the schema on the local PostgreSQL
# (which stands in for SQL Server) and runs the NUnit tests under Mono.
set -euo pipefail
cd "$(dirname "$0")"

pg_ctlcluster 15 main start 2>/dev/null || true
su postgres -c "psql -q -c \"ALTER USER postgres PASSWORD 'postgres'\""
SCHEMA=AlneVan.Data.SqlClient/Schema.sql
if [ -f "$SCHEMA" ]; then
  su postgres -c "psql -q -c 'DROP DATABASE IF EXISTS alnevan' -c 'CREATE DATABASE alnevan'"
  PGPASSWORD=postgres psql -q -h localhost -U postgres -d alnevan -v ON_ERROR_STOP=1 -f "$SCHEMA"
fi

dotnet build AlneVan.sln -c Debug -nologo -v q -clp:ErrorsOnly

if grep -q AlneVan.UnitTests.csproj AlneVan.sln; then
  RUNNER=$(ls -d ~/.nuget/packages/nunit.consolerunner/3.16.3/tools)/nunit3-console.exe
  mono "$RUNNER" AlneVan.UnitTests/bin/Debug/net48/AlneVan.UnitTests.dll --noresult --labels=Off
fi
