/*
 * Repository for motoristarastreadora entities with no extra members. Its two constructors pass an
 * Action<string> callback or an existing DbContext to the generic base.
 */
using Repositorio.Entidades.Repositorios;
using Repositorio.DAL.Repositorios.Base;
using System.Data.Entity;
using System;
using System.Linq.Expressions;

namespace Repositorio.DAL.Repositorios
{
    public class motoristarastreadoraRepositorio : Repositorio<motoristarastreadora>
    {
        public motoristarastreadoraRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public motoristarastreadoraRepositorio(DbContext ctx) : base(ctx)
        {
        }
    }
}
