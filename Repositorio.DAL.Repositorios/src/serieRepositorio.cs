/*
 * Works on serietable entities. It adds no members beyond constructors that take a string callback
 * or a DbContext.
 */
using System;
using Repositorio.DAL.Repositorios.Base;

namespace Repositorio.DAL.Repositorios
{
    public class serieRepositorio : Repositorio<Entidades.Repositorios.serietable>
    {
        public serieRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public serieRepositorio(System.Data.Entity.DbContext ctx) : base(ctx)
        {
        }
    }
}
