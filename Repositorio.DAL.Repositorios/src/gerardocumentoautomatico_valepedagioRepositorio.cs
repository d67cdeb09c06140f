/*
 * Typed repository for gerardocumentoautomatico_valepedagio with nothing of its own: all it can do
 * comes from Repositorio, reached through a constructor taking either a log callback or a
 * DbContext.
 */
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class gerardocumentoautomatico_valepedagioRepositorio : Repositorio<gerardocumentoautomatico_valepedagio>
    {
        public gerardocumentoautomatico_valepedagioRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public gerardocumentoautomatico_valepedagioRepositorio(DbContext ctx) : base(ctx)
        {
        }
    }
}
