/*
 * Repository over tipoveiculo_centrocusto entities that uses only inherited operations. It can be
 * built from a string callback or from an existing DbContext.
 */
using System;
using Repositorio.DAL.Repositorios.Base;

namespace Repositorio.DAL.Repositorios
{
    public class tipoveiculo_centrocustoRepositorio : Repositorio<Entidades.Repositorios.tipoveiculo_centrocusto>
    {
        public tipoveiculo_centrocustoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public tipoveiculo_centrocustoRepositorio(System.Data.Entity.DbContext ctx) : base(ctx)
        {
        }
    }
}
