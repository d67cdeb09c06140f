#!/bin/bash
# Inicia o serviço MiveVo no mono-service contra os substitutos de stubs/: (re)cria o banco mivevo
# com os dados de exemplo, sobe stubs/Servicos na porta 18085, o substituto do SQL Server da AutoTrac
# (stubs/AutoTracSqlServer) na porta 11433 e o serviço em primeiro plano.
# Para parar: Ctrl+C ou SIGTERM ao mono-service (kill $(cat /tmp/mivevo/mivevo.lock)).
# O log de eventos do Windows vai para arquivos em /tmp/mivevo/eventos.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all MONO_EVENTLOG_TYPE=local:/tmp/mivevo/eventos
mkdir -p /tmp/mivevo/eventos
dotnet build MiveVo/MiveVo.csproj -v q -nologo
dotnet build stubs/Servicos/ServicosSubstitutos.csproj -v q -nologo
dotnet build stubs/AutoTracSqlServer/AutoTracSqlServer.csproj -v q -nologo
bash database/setup.sh mivevo
PGPASSWORD=mivevo psql -q -h 127.0.0.1 -U mivevo -d mivevo -f stubs/exemplo/exemplo.sql
PGPASSWORD=mivevo psql -q -h 127.0.0.1 -U mivevo -d postgres -f stubs/AutoTracSqlServer/autotrac.sql
mono stubs/Servicos/bin/Debug/net48/ServicosSubstitutos.exe stubs/Servicos/dados-exemplo.json 18085 > /tmp/mivevo/servicos.log 2>&1 &
SERVICOS=$!
mono stubs/AutoTracSqlServer/bin/Debug/net48/AutoTracSqlServer.exe 11433 > /tmp/mivevo/autotracsqlserver.log 2>&1 &
SQLSERVER=$!
trap 'kill $SERVICOS $SQLSERVER 2>/dev/null' EXIT
rm -f /tmp/mivevo/mivevo.lock
BIN="$PWD/MiveVo/bin/Debug/net48"
mono-service --no-daemon -l:/tmp/mivevo/mivevo.lock -d:"$BIN" "$BIN/MiveVo.exe"
