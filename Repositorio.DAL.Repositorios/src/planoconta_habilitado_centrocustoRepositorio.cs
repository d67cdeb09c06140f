/*
 * Repository for planoconta_habilitado_centrocusto that adds no behaviour. Its two constructors
 * give Base.Repositorio either a log callback or an existing DbContext.
 */
using Repositorio.Entidades.Repositorios;
using System;

namespace Repositorio.DAL.Repositorios
{
    public class planoconta_habilitado_centrocustoRepositorio : Base.Repositorio<planoconta_habilitado_centrocusto>
    {
        public planoconta_habilitado_centrocustoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public planoconta_habilitado_centrocustoRepositorio(System.Data.Entity.DbContext ctx) : base(ctx)
        {
        }
    }
}
