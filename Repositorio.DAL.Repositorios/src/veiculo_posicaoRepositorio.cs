/*
 * Repository for veiculo_posicao with no members of its own; its constructors pass an
 * Action<string> callback or a DbContext to Base.Repositorio.
 */
using Repositorio.Entidades.Repositorios;
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class veiculo_posicaoRepositorio : Base.Repositorio<veiculo_posicao>
    {
        public veiculo_posicaoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public veiculo_posicaoRepositorio(DbContext ctx) : base(ctx)
        {
        }
    }
}
