#!/bin/bash
# Starts the private PostgreSQL cluster of the console in .data/pg (git-ignored), listening on
# 127.0.0.1 at the port of Console/App.config, and creates its database from db/schema.sql.
# --reset drops the database first, so it comes back empty. The server runs as the postgres user.
set -e
ROOT="$(cd "$(dirname "$0")/.." && pwd)"
CONN=$(sed -n 's/.*key="ConnectionString" value="\([^"]*\)".*/\1/p' "$ROOT/Console/App.config")
get() { echo "$CONN" | tr ';' '\n' | sed -n "s/^$1=//Ip" | head -1; }
PORT=$(get Port); DB=$(get Database); USER_=$(get Username)
BIN=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -1)
DATA="$ROOT/.data/pg"
as_pg() { runuser -u postgres -- "$@"; }
mkdir -p "$ROOT/.data"
chmod 755 "$ROOT/.data"
if [ ! -f "$DATA/PG_VERSION" ]; then
	mkdir -p "$DATA"; chown postgres "$DATA"
	as_pg "$BIN/initdb" -D "$DATA" -A trust -U postgres >/dev/null
fi
if ! as_pg "$BIN/pg_ctl" -D "$DATA" status >/dev/null 2>&1; then
	as_pg "$BIN/pg_ctl" -D "$DATA" -l "$DATA/server.log" -w \
		-o "-c listen_addresses=127.0.0.1 -p $PORT -k $DATA" start >/dev/null
fi
PSQL="psql -h 127.0.0.1 -p $PORT -U postgres -v ON_ERROR_STOP=1 -q"
if [ "$1" = "--reset" ]; then
	$PSQL -c "DROP DATABASE IF EXISTS $DB WITH (FORCE)"
fi
if [ -z "$($PSQL -tAc "SELECT 1 FROM pg_roles WHERE rolname='$USER_'")" ]; then
	$PSQL -c "CREATE ROLE $USER_ LOGIN"
fi
if [ -z "$($PSQL -tAc "SELECT 1 FROM pg_database WHERE datname='$DB'")" ]; then
	$PSQL -c "CREATE DATABASE $DB OWNER $USER_"
	psql -h 127.0.0.1 -p "$PORT" -U "$USER_" -d "$DB" -v ON_ERROR_STOP=1 -q -f "$ROOT/db/schema.sql"
fi
echo "database $DB on 127.0.0.1:$PORT"
