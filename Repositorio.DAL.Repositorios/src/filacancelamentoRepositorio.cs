/*
 * Provides the base Repositorio operations for filacancelamento, built with a log callback or a
 * caller's DbContext.
 */
using System;
using System.Data.Entity;
using Repositorio.Entidades.Repositorios;
using Repositorio.DAL.Repositorios.Base;

namespace Repositorio.DAL.Repositorios
{
    public class filacancelamentoRepositorio : Repositorio<filacancelamento>
    {
        public filacancelamentoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog) { }
        public filacancelamentoRepositorio(DbContext ctx) : base(ctx) { }
    }
}
