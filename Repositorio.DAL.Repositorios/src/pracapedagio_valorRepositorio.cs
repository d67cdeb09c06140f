/*
 * Repository for pracapedagio_valor with no members of its own. It forwards a log callback or
 * DbContext to Base.Repositorio.
 */
using System;

namespace Repositorio.DAL.Repositorios
{
    public class pracapedagio_valorRepositorio : Base.Repositorio<Entidades.Repositorios.pracapedagio_valor>
    {
        public pracapedagio_valorRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public pracapedagio_valorRepositorio(System.Data.Entity.DbContext ctx) : base(ctx)
        {
        }
    }
}
