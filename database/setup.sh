#!/bin/bash
# Sobe o PostgreSQL desta máquina e (re)cria o banco pedido (padrão: mivevo) com o esquema de
# database/*.sql, em ordem de nome. Uso: bash database/setup.sh [nomebanco]
set -euo pipefail
cd "$(dirname "$0")"
BANCO="${1:-mivevo}"
PGVER=$(ls /usr/lib/postgresql | sort -n | tail -1)
pg_lsclusters -h | grep -q . || pg_createcluster "$PGVER" main >/dev/null
pg_ctlcluster "$PGVER" main start 2>/dev/null || true
for i in $(seq 1 30); do pg_isready -q -h 127.0.0.1 && break; sleep 1; done
psql_pg() { su postgres -c "psql -v ON_ERROR_STOP=1 -q $*"; }
psql_pg "-tc \"select 1 from pg_roles where rolname='mivevo'\"" | grep -q 1 \
  || psql_pg "-c \"create role mivevo login superuser password 'mivevo'\""
psql_pg "-c \"drop database if exists $BANCO\""
psql_pg "-c \"create database $BANCO owner mivevo\""
for f in *.sql; do
  [ -e "$f" ] || continue
  PGPASSWORD=mivevo psql -v ON_ERROR_STOP=1 -q -h 127.0.0.1 -U mivevo -d "$BANCO" -f "$f" >/dev/null
done
