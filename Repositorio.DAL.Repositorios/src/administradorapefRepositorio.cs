/*
 * Typed repository for administradorapef rows, constructed either from a logging callback or from
 * an existing DbContext.
 */
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class administradorapefRepositorio : DAL.Repositorios.Base.Repositorio<Entidades.Repositorios.administradorapef>
    {
        public administradorapefRepositorio(Action<String> pProcedureLog): base(pProcedureLog) {}
        public administradorapefRepositorio(DbContext ctx) : base(ctx) { }
    }
}
