/*
 * Repository for gerardocumentoautomatico_manifesto that adds nothing to the generic base class
 * and only forwards its constructor argument.
 */
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class gerardocumentoautomatico_manifestoRepositorio : Repositorio<gerardocumentoautomatico_manifesto>
    {
        public gerardocumentoautomatico_manifestoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {

        }
        public gerardocumentoautomatico_manifestoRepositorio(DbContext ctx) : base(ctx)
        {

        }
    }
}
