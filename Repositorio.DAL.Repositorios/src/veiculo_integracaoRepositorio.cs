/*
 * Repository for veiculo_integracao entities; it adds no members and simply hands an
 * Action<string> callback or a shared DbContext to Base.Repositorio.
 */
using Repositorio.Entidades.Repositorios;
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class veiculo_integracaoRepositorio : Base.Repositorio<veiculo_integracao>
    {
        public veiculo_integracaoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public veiculo_integracaoRepositorio(DbContext ctx) : base(ctx)
        {
        }
    }
}
