/*
 * Binds the generic Repositorio base to gerardocumentoautomatico_transporte and adds no members;
 * one constructor forwards a string log callback, the other an existing DbContext, to the base.
 */
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class gerardocumentoautomatico_transporteRepositorio : Repositorio<gerardocumentoautomatico_transporte>
    {
        public gerardocumentoautomatico_transporteRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public gerardocumentoautomatico_transporteRepositorio(DbContext ctx) : base(ctx)
        {
        }
    }
}
