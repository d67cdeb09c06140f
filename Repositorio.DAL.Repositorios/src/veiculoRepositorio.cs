/*
 * Repository for veiculo entities that only forwards an Action<string> callback or a DbContext to
 * Base.Repositorio, which provides all behaviour.
 */
using Repositorio.Entidades.Repositorios;
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class veiculoRepositorio : Base.Repositorio<veiculo>
    {
        public veiculoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public veiculoRepositorio(DbContext ctx) : base(ctx)
        {
        }
    }
}
