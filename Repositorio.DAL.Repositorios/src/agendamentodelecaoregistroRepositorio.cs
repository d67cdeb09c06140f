/*
 * Typed repository for agendamentodelecaoregistro rows, constructed either from a logging callback
 * or from an existing DbContext.
 */
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class agendamentodelecaoregistroRepositorio : DAL.Repositorios.Base.Repositorio<Entidades.Repositorios.agendamentodelecaoregistro>
    {
        public agendamentodelecaoregistroRepositorio(Action<String> pProcedureLog): base(pProcedureLog) {}
        public agendamentodelecaoregistroRepositorio(DbContext ctx) : base(ctx) { }
    }
}
