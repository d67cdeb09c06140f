/*
 * Typed repository for armazenamentosincronizacao rows, constructed either from a logging callback
 * or from an existing DbContext.
 */
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class armazenamentosincronizacaoRepositorio : DAL.Repositorios.Base.Repositorio<Entidades.Repositorios.armazenamentosincronizacao>
    {
        public armazenamentosincronizacaoRepositorio(Action<String> pProcedureLog): base(pProcedureLog) {}
        public armazenamentosincronizacaoRepositorio(DbContext ctx) : base(ctx) { }
    }
}
