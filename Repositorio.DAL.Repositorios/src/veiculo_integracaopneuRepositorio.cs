/*
 * Repository for veiculo_integracaopneu whose constructors only forward an Action<string> callback
 * or an existing DbContext; all other behaviour comes from Base.Repositorio.
 */
using Repositorio.Entidades.Repositorios;
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class veiculo_integracaopneuRepositorio : Base.Repositorio<veiculo_integracaopneu>
    {
        public veiculo_integracaopneuRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public veiculo_integracaopneuRepositorio(DbContext ctx) : base(ctx)
        {
        }
    }
}
