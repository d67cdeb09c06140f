/*
 * Wraps one Entity Framework context and at most one database transaction on it. The constructors
 * build the context in four ways, optionally attaching a log callback or a connection string.
 * Callers must call Begin before Commit or Rollback, because both use the transaction field that
 * Begin sets. Dispose then releases the transaction, if any, and the context.
 */
using System;
using System.Data.Common;

namespace Repositorio.DAL.Contexto
{
    public class Transacao
    {
        public BancoContexto ctx;
        public System.Data.Entity.DbContextTransaction transaction;

        public Transacao()
        {
            ctx = new BancoContexto();
        }
        public Transacao(Action<string> pProcedureLog)
        {
            ctx = new BancoContexto();
            ctx.Database.Log = pProcedureLog;
        }
        public Transacao(string ConectionString)
        {
            // The connection comes from the provider factory registered under the invariant name
            // "Npgsql", and the context is built over it.
            DbConnection dbConnection = DbProviderFactories.GetFactory("Npgsql").CreateConnection();
            dbConnection.ConnectionString = ConectionString;
            ctx = new BancoContexto(dbConnection);
        }
        public Transacao(string ConectionString, Action<string> pProcedureLog)
        {
            ctx = new BancoContexto(ConectionString);
            ctx.Database.Log = pProcedureLog;
        }

        public BancoContexto getContext()
        {
            return ctx;
        }

        public void Begin()
        {
            // Replaces any earlier transaction reference held in the field.
            transaction = ctx.Database.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
        }
        public void Rollback()
        {
            transaction.Rollback();
        }
        public void Commit()
        {
            transaction.Commit();
        }
        public void Dispose()
        {
            // The transaction is still null when Begin was never called, so only the context is
            // disposed.
            if (transaction != null)
                transaction.Dispose();
            ctx.Dispose();
        }

    }
}
