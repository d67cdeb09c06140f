/*
 * Repository for produtodistribuicao_licenca with no members of its own. Its constructors hand
 * Base.Repositorio a log callback or an existing DbContext.
 */
using Repositorio.Entidades.Repositorios;
using System;

namespace Repositorio.DAL.Repositorios
{
    public class produtodistribuicao_licencaRepositorio : Base.Repositorio<produtodistribuicao_licenca>
    {
        public produtodistribuicao_licencaRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public produtodistribuicao_licencaRepositorio(System.Data.Entity.DbContext ctx) : base(ctx)
        {
        }
    }
}
