/*
 * Uses the inherited Repositorio operations for empresa_parametro, created from a logging callback
 * or a caller's DbContext.
 */
using System;
using System.Data.Entity;
using Repositorio.Entidades.Repositorios;
using Repositorio.DAL.Repositorios.Base;

namespace Repositorio.DAL.Repositorios
{
    public class empresa_parametroRepositorio : Repositorio<empresa_parametro>
    {
        public empresa_parametroRepositorio(Action<string> pProcedureLog) : base(pProcedureLog) { }
        public empresa_parametroRepositorio(DbContext ctx) : base(ctx) { }
    }
}
