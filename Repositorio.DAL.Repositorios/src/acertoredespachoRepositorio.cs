/*
 * Typed repository for acertoredespacho rows, constructed either from a logging callback or from
 * an existing DbContext.
 */
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class acertoredespachoRepositorio : DAL.Repositorios.Base.Repositorio<Entidades.Repositorios.acertoredespacho>
    {
        public acertoredespachoRepositorio(Action<String> pProcedureLog): base(pProcedureLog) {}
        public acertoredespachoRepositorio(DbContext ctx) : base(ctx) { }
    }
}
