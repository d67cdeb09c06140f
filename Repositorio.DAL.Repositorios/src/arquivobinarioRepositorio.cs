/*
 * Typed repository for arquivobinario rows, built either with a logging callback or on an existing
 * DbContext.
 */
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class arquivobinarioRepositorio : DAL.Repositorios.Base.Repositorio<Entidades.Repositorios.arquivobinario>
    {
        public arquivobinarioRepositorio(Action<String> pProcedureLog): base(pProcedureLog) {}
        public arquivobinarioRepositorio(DbContext ctx) : base(ctx) { }
    }
}
