/*
 * Repository for xmlemissaonotafiscalentrada with no members of its own; the constructors forward
 * an Action<string> callback or an existing DbContext to Base.Repositorio.
 */
using Repositorio.Entidades.Repositorios;
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class xmlemissaonotafiscalentradaRepositorio : Base.Repositorio<xmlemissaonotafiscalentrada>
    {
        public xmlemissaonotafiscalentradaRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public xmlemissaonotafiscalentradaRepositorio(DbContext ctx) : base(ctx)
        {
        }
    }
}
