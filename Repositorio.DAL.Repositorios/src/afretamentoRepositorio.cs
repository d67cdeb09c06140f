/*
 * Typed repository for afretamento rows, built either with a logging callback or on an existing
 * DbContext.
 */
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class afretamentoRepositorio : DAL.Repositorios.Base.Repositorio<Entidades.Repositorios.afretamento>
    {
        public afretamentoRepositorio(Action<String> pProcedureLog): base(pProcedureLog) {}
        public afretamentoRepositorio(DbContext ctx) : base(ctx) { }
    }
}
