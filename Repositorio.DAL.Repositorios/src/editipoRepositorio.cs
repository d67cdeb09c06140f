/*
 * Supplies the base Repositorio operations for editipo, built with a log callback or a caller's
 * DbContext.
 */
using System;
using System.Data.Entity;
using Repositorio.Entidades.Repositorios;
using Repositorio.DAL.Repositorios.Base;

namespace Repositorio.DAL.Repositorios
{
    public class editipoRepositorio : Repositorio<editipo>
    {
        public editipoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog) { }
        public editipoRepositorio(DbContext ctx) : base(ctx) { }
    }
}
