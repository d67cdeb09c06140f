/*
 * Gives integracaomercadolivre entities a concrete repository class; both constructors only pass
 * their argument, a log callback or a DbContext, to the generic base.
 */
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class integracaomercadolivreRepositorio : Repositorio<integracaomercadolivre>
    {
        public integracaomercadolivreRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public integracaomercadolivreRepositorio(DbContext ctx) : base(ctx)
        {
        }
    }
}
