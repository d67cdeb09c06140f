/*
 * Runs a database function as SELECT columns FROM name(args) and maps each row onto a type, on
 * either its own BancoContexto or a context the caller lends. Every ExecuteProc overload ends in
 * ExecuteProcRetorno<T>, with the name defaulting to TEntity's class name and the columns to "*".
 * Begin opens a read-committed transaction on that context, and Commit or Rollback ends it.
 */
using Repositorio.DAL.Contexto;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace Repositorio.DAL.Funcoes.Base
{
    /// <summary>
    /// Base of the database function wrappers: calls schema functions through the context, the
    /// arguments going in as the literal SQL text the callers build.
    /// </summary>
    public class Funcao<TEntity> : IFuncao<TEntity>, IDisposable where TEntity : class
    {
        /// <summary>
        /// When true, Dispose ends only the transaction and leaves the lent context to its owner.
        /// </summary>
        private bool bContextoExterno = false;

        public DbContext ctx = null;

        private DbContextTransaction transaction;

        public Funcao(Action<string> pProcedureLog)
        {
            ctx = new BancoContexto();
            ctx.Database.Log = pProcedureLog;
        }

        public Funcao(DbContext ctxExterno)
        {
            bContextoExterno = true;
            ctx = ctxExterno;
        }

        public void Begin()
        {
            transaction = ctx.Database.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
        }

        /// <summary>
        /// Commit and Rollback need Begin first, because transaction stays null until Begin runs.
        /// </summary>
        public void Rollback()
        {
            transaction.Rollback();
        }

        public void Commit()
        {
            transaction.Commit();
        }

        /// <summary>
        /// With string arguments, C# binds the overload that takes procname instead, so this one
        /// runs only with no arguments or an explicit array.
        /// </summary>
        public List<TEntity> ExecuteProc(params string[] param)
        {
            return ExecuteProc<TEntity>(typeof(TEntity).Name, param);
        }

        public List<TEntity> ExecuteProc(string procname, params string[] param)
        {
            return ExecuteProc<TEntity>(procname, param);
        }

        public List<T> ExecuteProc<T>(string procname, params string[] param)
        {
            return ExecuteProcRetorno<T>(procname, "*", param);
        }

        public List<TEntity> ExecuteProcRetorno(string procname, string pCampoRetorno, params string[] param)
        {
            return ExecuteProcRetorno<TEntity>(procname, pCampoRetorno, param);
        }

        public List<T> ExecuteProcRetorno<T>(string procname, string pCampoRetorno, params string[] param)
        {
            // Arguments are joined verbatim, so callers quote text themselves: name "fnc_x",
            // columns "id" and args "1" and "'a'" give SELECT id FROM fnc_x(1, 'a').
            string sQuery = string.Format("SELECT {0} FROM {1}({2})", pCampoRetorno, procname, string.Join(", ", param));
            return ctx.Database.SqlQuery<T>(sQuery).ToList();
        }

        public void Dispose()
        {
            if (transaction != null)
                transaction.Dispose();

            if (bContextoExterno) return;

            if (ctx != null)
                ctx.Dispose();
        }
    }
}
