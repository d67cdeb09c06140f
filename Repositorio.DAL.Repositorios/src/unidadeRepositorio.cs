/*
 * Repository for unidade entities that inherits everything from Base.Repositorio and only forwards
 * either an Action<string> callback or an existing DbContext.
 */
using Repositorio.Entidades.Repositorios;
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class unidadeRepositorio : Base.Repositorio<unidade>
    {
        public unidadeRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public unidadeRepositorio(DbContext ctx) : base(ctx)
        {
        }
    }
}
