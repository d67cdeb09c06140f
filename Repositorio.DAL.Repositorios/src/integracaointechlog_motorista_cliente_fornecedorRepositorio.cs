/*
 * Gives integracaointechlog_motorista_cliente_fornecedor entities a concrete repository class;
 * both constructors only pass their single argument, a log callback or an existing DbContext, on
 * to the generic Repositorio base.
 */
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class integracaointechlog_motorista_cliente_fornecedorRepositorio : Repositorio<integracaointechlog_motorista_cliente_fornecedor>
    {
        public integracaointechlog_motorista_cliente_fornecedorRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public integracaointechlog_motorista_cliente_fornecedorRepositorio(DbContext ctx) : base(ctx)
        {
        }
    }
}
