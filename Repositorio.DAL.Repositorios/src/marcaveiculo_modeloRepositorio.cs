/*
 * Repository for marcaveiculo_modelo entities that relies entirely on the generic base. The two
 * constructors forward an Action<string> callback or an existing DbContext.
 */
using Repositorio.Entidades.Repositorios;
using Repositorio.DAL.Repositorios.Base;
using System.Data.Entity;
using System;
using System.Linq.Expressions;

namespace Repositorio.DAL.Repositorios
{
    public class marcaveiculo_modeloRepositorio : Repositorio<marcaveiculo_modelo>
    {
        public marcaveiculo_modeloRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public marcaveiculo_modeloRepositorio(DbContext ctx) : base(ctx)
        {
        }
    }
}
