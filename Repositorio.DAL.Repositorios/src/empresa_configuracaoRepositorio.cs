/*
 * Uses the inherited Repositorio operations for empresa_configuracao, created from a logging
 * callback or a caller's DbContext.
 */
using System;
using System.Data.Entity;
using Repositorio.Entidades.Repositorios;
using Repositorio.DAL.Repositorios.Base;

namespace Repositorio.DAL.Repositorios
{
    public class empresa_configuracaoRepositorio : Repositorio<empresa_configuracao>
    {
        public empresa_configuracaoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog) { }
        public empresa_configuracaoRepositorio(DbContext ctx) : base(ctx) { }
    }
}
