#!/usr/bin/env bash
# Stand-in for the site's SQL Server: starts Debian's PostgreSQL (as root), makes the role and the
# database that src/App.config names, and loads src/Schema.sql and stubs/K3.sql afresh.
set -euo pipefail
cd "$(dirname "$0")/.."
ver=$(ls /usr/lib/postgresql | sort -n | tail -n 1)
pg_ctlcluster "$ver" main status >/dev/null || pg_ctlcluster "$ver" main start
export PGOPTIONS="-c client_min_messages=warning"
runuser -u postgres -- psql -q -v ON_ERROR_STOP=1 -c "drop database if exists xtclient with (force)" -c "drop role if exists xtclient" \
    -c "create role xtclient login password 'xtclient'" -c "create database xtclient owner xtclient"
PGPASSWORD=xtclient psql -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -U xtclient -d xtclient -f src/Schema.sql -f stubs/K3.sql
