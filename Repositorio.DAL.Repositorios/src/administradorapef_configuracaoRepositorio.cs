/*
 * Typed repository for administradorapef_configuracao rows; it adds no members and is constructed
 * from a logging callback or a DbContext.
 */
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class administradorapef_configuracaoRepositorio : DAL.Repositorios.Base.Repositorio<Entidades.Repositorios.administradorapef_configuracao>
    {
        public administradorapef_configuracaoRepositorio(Action<String> pProcedureLog): base(pProcedureLog) {}
        public administradorapef_configuracaoRepositorio(DbContext ctx) : base(ctx) { }
    }
}
