/*
 * Repository for gerardocumentoautomatico_pef that only forwards a log callback or an existing
 * DbContext to the generic base.
 */
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class gerardocumentoautomatico_pefRepositorio : Repositorio<gerardocumentoautomatico_pef>
    {
        public gerardocumentoautomatico_pefRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {

        }
        public gerardocumentoautomatico_pefRepositorio(DbContext ctx) : base(ctx)
        {

        }
    }
}
