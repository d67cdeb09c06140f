/*
 * Wraps PostgreSQL's pg_stat_activity view to list the active backends of one database user and to
 * cancel a backend's running query by process id. Each call runs on a DbContext handed in by the
 * caller. Executar feeds the pid values that Encerrar expects, so callers typically list the
 * backends first and then cancel one of them.
 */
using Repositorio.DAL.Contexto;
using Repositorio.Entidades.Funcoes;
using Repositorio.Util;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.OleDb;
using System.Linq;
using System.Text;

namespace Repositorio.DAL.Funcoes
{
    /// <summary>
    /// The only constructor marks the context as external, so Dispose leaves it to the caller, who
    /// must keep it open across Executar and Encerrar.
    /// </summary>
    public class fnc_usercontrolFuncao : IDisposable
    {
        private bool bContextoExterno = false;

        public DbContext ctx = null;
        public fnc_usercontrolFuncao(DbContext ctxExterno)
        {
            bContextoExterno = true;
            ctx = ctxExterno;
        }
        public void Dispose()
        {
            if (bContextoExterno) return;

            if (ctx != null)
                ctx.Dispose();
        }

        public List<fnc_usercontrol> Executar(string usuario)
        {
            StringBuilder sQuery = new StringBuilder();
            sQuery.AppendLine("SELECT ");
            sQuery.AppendLine("usename ");
            sQuery.AppendLine(",pid ");
            // Elapsed time since query_start is turned by ixlanor.fnc_converte_interval into a
            // JSON value, whose 'minutos' field is read as text by ->> and cast to INT.
            sQuery.AppendLine(",(ixlanor.fnc_converte_interval((now() - query_start)) ->> 'minutos')::INT AS tempo_conexao ");
            sQuery.AppendLine(",query ");
            sQuery.AppendLine("FROM pg_stat_activity ");
            sQuery.AppendLine("WHERE ");
            sQuery.AppendLine("state = 'active' ");
            sQuery.AppendLine("AND UPPER(usename) = {0}");

            // {0} becomes a command parameter in SqlQuery, and both sides are upper-cased, so
            // matching ignores case; a null usuario throws at ToUpper.
            return ctx.Database.SqlQuery<fnc_usercontrol>(sQuery.ToString(), usuario.ToUpper()).ToList();
        }

        public void Encerrar(int pid)
        {
            // A pid of 0 returns without touching the database.
            if (pid == 0)
                return;

            StringBuilder sQuery = new StringBuilder();
            // pg_cancel_backend stops the backend's current query but keeps its session open; the
            // int pid is written into the SQL text.
            sQuery.AppendFormat("SELECT pg_cancel_backend({0})", pid);
            
            ctx.Database.ExecuteSqlCommand(sQuery.ToString());
        }
    }
}
