/*
 * Typed repository for produto_identificacao_estoque with no queries of its own.
 * produto_clifor_fornecedorRepositorio builds it from its context to read a product's stock
 * identification row.
 */
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;
using System;

namespace Repositorio.DAL.Repositorios
{
    public class produto_identificacao_estoqueRepositorio : Repositorio<produto_identificacao_estoque>
    {
        public produto_identificacao_estoqueRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public produto_identificacao_estoqueRepositorio(System.Data.Entity.DbContext ctx) : base(ctx)
        {
        }
    }
}
