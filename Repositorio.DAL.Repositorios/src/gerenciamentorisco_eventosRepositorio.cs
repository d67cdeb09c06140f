/*
 * Gives gerenciamentorisco_eventos entities a concrete repository class; both constructors only
 * pass their argument, a log callback or a DbContext, to the generic Repositorio base.
 */
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class gerenciamentorisco_eventosRepositorio : Repositorio<gerenciamentorisco_eventos>
    {
        public gerenciamentorisco_eventosRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public gerenciamentorisco_eventosRepositorio(DbContext ctx) : base(ctx)
        {
        }
    }
}
