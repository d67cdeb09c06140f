/*
 * Typed repository for integracaointechlog_veiculo with nothing of its own: all it can do comes
 * from Repositorio, reached with either a log callback or a DbContext.
 */
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class integracaointechlog_veiculoRepositorio : Repositorio<integracaointechlog_veiculo>
    {
        public integracaointechlog_veiculoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public integracaointechlog_veiculoRepositorio(DbContext ctx) : base(ctx)
        {
        }
    }
}
