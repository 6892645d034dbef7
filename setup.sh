#!/usr/bin/env bash
# Installs what the build and the tests need where it is missing (Mono, its Windows Forms library,
# Xvfb), starts PostgreSQL, the stand-in for the ERP's SQL Server, and loads the schema.
set -euo pipefail
cd "$(dirname "$0")"
if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null || ! command -v xauth >/dev/null \
    || [ ! -e /usr/lib/mono/4.5/System.Windows.Forms.dll ]; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y --no-install-recommends \
        mono-devel libmono-system-windows-forms4.0-cil xvfb xauth
fi
if ! pg_isready -q; then
    # A server that was killed leaves its pid and lock files behind; with none answering, they are stale.
    rm -f /var/lib/postgresql/15/main/postmaster.pid /var/run/postgresql/.s.PGSQL.5432.lock
    pg_ctlcluster 15 main start
fi
db() { runuser -u postgres -- psql -qtAc "$1"; }
[ "$(db "select 1 from pg_roles where rolname = 'declarekey'")" = 1 ] || db "create role declarekey login password 'declarekey'"
[ "$(db "select 1 from pg_database where datname = 'declarekey'")" = 1 ] || db "create database declarekey owner declarekey"
PGPASSWORD=declarekey psql -q -h localhost -U declarekey -d declarekey -v ON_ERROR_STOP=1 -f stubs/isnull.sql -f db/schema.sql
