using Repositorio.DAL.Contexto;
using Repositorio.Entidades.Helpers;
using System;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;

namespace Repositorio.DAL.Repositorios.Base
{
    /// <summary>
    /// Base generic repository: reads and writes TEntity through an EF6 context. With the log
    /// constructor it owns a new BancoContexto and disposes it; with an external context
    /// (a Transacao's) Dispose leaves that context alone.
    /// </summary>
    public class Repositorio<TEntity> : IDisposable where TEntity : class
    {
        private bool bContextoExterno = false;

        protected DbContext ctx = null;

        public Repositorio(Action<string> pProcedureLog)
        {
            ctx = new BancoContexto();
            ctx.Database.Log = pProcedureLog;
        }

        public Repositorio(DbContext ctxExterno)
        {
            bContextoExterno = true;
            ctx = ctxExterno;
        }

        public BancoContexto getContext()
        {
            return (BancoContexto)ctx;
        }

        public IQueryable<TEntity> Get(Expression<Func<TEntity, bool>> predicate)
        {
            return ctx.Set<TEntity>().Where(predicate);
        }

        /// <summary>
        /// Looks the row up by its key values, in key order; null when there is none.
        /// </summary>
        public TEntity Find(params object[] key)
        {
            return ctx.Set<TEntity>().Find(key);
        }

        public void Adicionar(TEntity obj)
        {
            ctx.Set<TEntity>().Add(obj);
        }

        /// <summary>
        /// With field names only those fields are written; without, the whole entity.
        /// </summary>
        public void Atualizar(TEntity obj, params string[] campos)
        {
            if (campos == null || campos.Length == 0)
            {
                ctx.Entry(obj).State = EntityState.Modified;
                return;
            }

            if (ctx.Entry(obj).State == EntityState.Detached)
                ctx.Set<TEntity>().Attach(obj);

            foreach (string campo in campos)
                ctx.Entry(obj).Property(campo).IsModified = true;
        }

        public void Excluir(Expression<Func<TEntity, bool>> predicate)
        {
            ctx.Set<TEntity>().RemoveRange(ctx.Set<TEntity>().Where(predicate));
        }

        public void SaveAll()
        {
            ctx.SaveChanges();
        }

        /// <summary>
        /// Next value of the table's id sequence (schema.tabela_id_seq).
        /// </summary>
        public long Sequence(string pTabela, string pSchema, params object[] pChaves)
        {
            return NextVal(pTabela + "_id_seq", pSchema, Enums.TipoBancoDados.Empresa);
        }

        public long NextVal(string pNomeSequence, string pSchema, Enums.TipoBancoDados pTipoBancoDados)
        {
            return ctx.Database.SqlQuery<long>("SELECT nextval({0}::regclass)", pSchema + "." + pNomeSequence).First();
        }

        public void Dispose()
        {
            if (bContextoExterno) return;

            if (ctx != null)
                ctx.Dispose();
        }
    }
}
