/*
 * Repository for unidade_idee_embarcador whose behaviour all comes from Base.Repositorio; the
 * constructors only pass on an Action<string> callback or a DbContext.
 */
using Repositorio.Entidades.Repositorios;
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class unidade_idee_embarcadorRepositorio : Base.Repositorio<unidade_idee_embarcador>
    {
        public unidade_idee_embarcadorRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public unidade_idee_embarcadorRepositorio(DbContext ctx) : base(ctx)
        {
        }
    }
}
