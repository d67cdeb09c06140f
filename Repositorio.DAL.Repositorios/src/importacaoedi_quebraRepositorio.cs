/*
 * Typed repository for importacaoedi_quebra with nothing of its own: all it can do comes from
 * Repositorio, reached with a log callback or a DbContext.
 */
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class importacaoedi_quebraRepositorio : Repositorio<importacaoedi_quebra>
    {
        public importacaoedi_quebraRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public importacaoedi_quebraRepositorio(DbContext ctx) : base(ctx)
        {
        }
    }
}
