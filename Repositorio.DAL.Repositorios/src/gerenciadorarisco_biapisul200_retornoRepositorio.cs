/*
 * Gives gerenciadorarisco_biapisul200_retorno entities a concrete repository class; both
 * constructors only pass their single argument, a log callback or a DbContext, on to the generic
 * Repositorio base.
 */
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class gerenciadorarisco_biapisul200_retornoRepositorio : Repositorio<gerenciadorarisco_biapisul200_retorno>
    {
        public gerenciadorarisco_biapisul200_retornoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public gerenciadorarisco_biapisul200_retornoRepositorio(DbContext ctx) : base(ctx)
        {
        }
    }
}
