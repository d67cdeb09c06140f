/*
 * Repository for unidade_parametro that adds nothing beyond Base.Repositorio; construct it with an
 * Action<string> callback or with a DbContext to share.
 */
using Repositorio.Entidades.Repositorios;
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class unidade_parametroRepositorio : Base.Repositorio<unidade_parametro>
    {
        public unidade_parametroRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public unidade_parametroRepositorio(DbContext ctx) : base(ctx)
        {
        }
    }
}
