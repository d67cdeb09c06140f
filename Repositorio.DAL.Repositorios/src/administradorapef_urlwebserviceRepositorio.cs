/*
 * Typed repository for administradorapef_urlwebservice rows; it adds no members and takes a
 * logging callback or a DbContext.
 */
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class administradorapef_urlwebserviceRepositorio : DAL.Repositorios.Base.Repositorio<Entidades.Repositorios.administradorapef_urlwebservice>
    {
        public administradorapef_urlwebserviceRepositorio(Action<String> pProcedureLog): base(pProcedureLog) {}
        public administradorapef_urlwebserviceRepositorio(DbContext ctx) : base(ctx) { }
    }
}
