/*
 * Repository for produtodistribuicao that only passes a log callback or an existing DbContext to
 * Base.Repositorio.
 */
using Repositorio.Entidades.Repositorios;
using System;

namespace Repositorio.DAL.Repositorios
{
    public class produtodistribuicaoRepositorio : Base.Repositorio<produtodistribuicao>
    {
        public produtodistribuicaoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public produtodistribuicaoRepositorio(System.Data.Entity.DbContext ctx) : base(ctx)
        {
        }
    }
}
