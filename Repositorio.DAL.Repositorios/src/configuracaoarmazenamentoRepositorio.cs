/*
 * Repository for configuracaoarmazenamento with no custom queries; all data access comes from
 * Repositorio<configuracaoarmazenamento>, and the constructors only forward a log callback or a
 * DbContext.
 */
using System;

using System.Data.Entity;
using Repositorio.Entidades.Repositorios;
using Repositorio.DAL.Repositorios.Base;
using System.Data.OleDb;
using Repositorio.Util;



namespace Repositorio.DAL.Repositorios
{
    public class configuracaoarmazenamentoRepositorio : Repositorio<configuracaoarmazenamento>
    {
        public configuracaoarmazenamentoRepositorio(Action<string> pProcedureLog)
            : base(pProcedureLog)
        {

        }
        public configuracaoarmazenamentoRepositorio(DbContext ctx)
            : base(ctx)
        {
        }

    }
}
