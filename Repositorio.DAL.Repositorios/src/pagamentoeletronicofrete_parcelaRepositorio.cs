/*
 * Repository for pagamentoeletronicofrete_parcela with no members of its own. Its constructors
 * hand either a log callback or a DbContext to Base.Repositorio.
 */
using Repositorio.Entidades.Repositorios;
using System;

namespace Repositorio.DAL.Repositorios
{
    public class pagamentoeletronicofrete_parcelaRepositorio : Base.Repositorio<pagamentoeletronicofrete_parcela>
    {
        public pagamentoeletronicofrete_parcelaRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public pagamentoeletronicofrete_parcelaRepositorio(System.Data.Entity.DbContext ctx) : base(ctx)
        {
        }
    }
}
