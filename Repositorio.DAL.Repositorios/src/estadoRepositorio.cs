/*
 * Wraps estado in the generic Repositorio, built with a log callback or an existing DbContext.
 */
using System;
using System.Data.Entity;
using Repositorio.Entidades.Repositorios;
using Repositorio.DAL.Repositorios.Base;

namespace Repositorio.DAL.Repositorios
{
    public class estadoRepositorio : Repositorio<estado>
    {
        public estadoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog) { }
        public estadoRepositorio(DbContext ctx) : base(ctx) { }
    }
}
