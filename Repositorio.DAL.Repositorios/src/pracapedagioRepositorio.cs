/*
 * Repository for pracapedagio that only passes a log callback or an existing DbContext to
 * Base.Repositorio.
 */
using System;

namespace Repositorio.DAL.Repositorios
{
    public class pracapedagioRepositorio : Base.Repositorio<Entidades.Repositorios.pracapedagio>
    {
        public pracapedagioRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public pracapedagioRepositorio(System.Data.Entity.DbContext ctx) : base(ctx)
        {
        }
    }
}
