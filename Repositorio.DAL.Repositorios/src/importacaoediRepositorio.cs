/*
 * Typed repository for importacaoedi with nothing of its own; its constructors pass either a log
 * callback or a DbContext to Repositorio.
 */
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class importacaoediRepositorio : Repositorio<importacaoedi>
    {
        public importacaoediRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public importacaoediRepositorio(DbContext ctx) : base(ctx)
        {
        }
    }
}
