/*
 * Typed repository for integracaointechlog_coleta with nothing of its own: all it can do comes
 * from Repositorio, reached with either a log callback or a DbContext.
 */
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class integracaointechlog_coletaRepositorio : Repositorio<integracaointechlog_coleta>
    {
        public integracaointechlog_coletaRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public integracaointechlog_coletaRepositorio(DbContext ctx) : base(ctx)
        {
        }
    }
}
