/*
 * Typed repository for administradorapef_situacao rows; it adds no members and takes a logging
 * callback or a DbContext.
 */
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class administradorapef_situacaoRepositorio : DAL.Repositorios.Base.Repositorio<Entidades.Repositorios.administradorapef_situacao>
    {
        public administradorapef_situacaoRepositorio(Action<String> pProcedureLog): base(pProcedureLog) {}
        public administradorapef_situacaoRepositorio(DbContext ctx) : base(ctx) { }
    }
}
