/*
 * Repository for modelopneu_integracaopneu entities that adds nothing beyond the Repositorio base.
 * Each constructor forwards either an Action<string> callback or an existing DbContext.
 */
using Repositorio.Entidades.Repositorios;
using Repositorio.DAL.Repositorios.Base;
using System.Data.Entity;
using System;
using System.Linq.Expressions;

namespace Repositorio.DAL.Repositorios
{
    public class modelopneu_integracaopneuRepositorio : Repositorio<modelopneu_integracaopneu>
    {
        public modelopneu_integracaopneuRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public modelopneu_integracaopneuRepositorio(DbContext ctx) : base(ctx)
        {
        }
    }
}
