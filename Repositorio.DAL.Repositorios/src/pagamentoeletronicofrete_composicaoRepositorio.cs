/*
 * Repository for pagamentoeletronicofrete_composicao that adds nothing to Base.Repositorio. It
 * only passes a log callback or an existing DbContext to the base.
 */
using Repositorio.Entidades.Repositorios;
using System;

namespace Repositorio.DAL.Repositorios
{
    public class pagamentoeletronicofrete_composicaoRepositorio : Base.Repositorio<pagamentoeletronicofrete_composicao>
    {
        public pagamentoeletronicofrete_composicaoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public pagamentoeletronicofrete_composicaoRepositorio(System.Data.Entity.DbContext ctx) : base(ctx)
        {
        }
    }
}
