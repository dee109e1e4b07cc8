#!/usr/bin/env bash
# Stand-in for the SQL Server database: starts a throwaway PostgreSQL with PostGIS on 127.0.0.1:5433
# (trust authentication, data in /tmp/tordatro-postgres), creates the database "tordatro" and loads
# TordaTro.Entities/schema.sql. Running it again while the server runs changes nothing.
set -euo pipefail
schema=$(cd "$(dirname "$0")/.." && pwd)/TordaTro.Entities/schema.sql
data=/tmp/tordatro-postgres
bin=/usr/lib/postgresql/15/bin
as_postgres() { if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$@"; else "$@"; fi; }

if ! as_postgres "$bin/pg_ctl" -D "$data" status >/dev/null 2>&1; then
  rm -rf "$data"
  mkdir -p "$data"
  [ "$(id -u)" = 0 ] && chown postgres "$data"
  as_postgres "$bin/initdb" -D "$data" -U postgres -A trust >/dev/null
  as_postgres "$bin/pg_ctl" -D "$data" -l "$data/server.log" -w \
    -o "-h 127.0.0.1 -p 5433 -k $data" start >/dev/null
fi
psql="psql -h 127.0.0.1 -p 5433 -U postgres -v ON_ERROR_STOP=1 -q"
if [ -z "$($psql -d postgres -Atc "select 1 from pg_database where datname = 'tordatro'")" ]; then
  $psql -d postgres -c "create database tordatro"
  $psql -d tordatro -f "$schema"
fi
echo "PostgreSQL stand-in ready on 127.0.0.1:5433, database tordatro"
