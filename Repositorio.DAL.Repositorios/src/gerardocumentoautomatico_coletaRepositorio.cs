/*
 * Repository for gerardocumentoautomatico_coleta that adds nothing to the generic base class; each
 * constructor just forwards its single argument to it.
 */
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class gerardocumentoautomatico_coletaRepositorio : Repositorio<gerardocumentoautomatico_coleta>
    {
        public gerardocumentoautomatico_coletaRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {

        }
        public gerardocumentoautomatico_coletaRepositorio(DbContext ctx) : base(ctx)
        {

        }
    }
}
