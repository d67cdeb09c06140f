/*
 * Repository for pre_notafiscalsimples with no members of its own; both constructors pass straight
 * to Base.Repositorio, one with a log callback, one with an existing DbContext.
 */
using Repositorio.Entidades.Repositorios;
using System;

namespace Repositorio.DAL.Repositorios
{
    public class pre_notafiscalsimplesRepositorio : Base.Repositorio<pre_notafiscalsimples>
    {
        public pre_notafiscalsimplesRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public pre_notafiscalsimplesRepositorio(System.Data.Entity.DbContext ctx) : base(ctx)
        {
        }
    }
}
