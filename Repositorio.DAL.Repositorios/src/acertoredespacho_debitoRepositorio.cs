/*
 * Typed repository for acertoredespacho_debito rows, constructed either from a logging callback or
 * from an existing DbContext.
 */
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class acertoredespacho_debitoRepositorio : DAL.Repositorios.Base.Repositorio<Entidades.Repositorios.acertoredespacho_debito>
    {
        public acertoredespacho_debitoRepositorio(Action<String> pProcedureLog): base(pProcedureLog) {}
        public acertoredespacho_debitoRepositorio(DbContext ctx) : base(ctx) { }
    }
}
