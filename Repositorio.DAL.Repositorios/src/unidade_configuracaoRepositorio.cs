/*
 * Repository for unidade_configuracao with no members of its own; its two constructors hand an
 * Action<string> callback or a shared DbContext to Base.Repositorio.
 */
using Repositorio.Entidades.Repositorios;
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class unidade_configuracaoRepositorio : Base.Repositorio<unidade_configuracao>
    {
        public unidade_configuracaoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public unidade_configuracaoRepositorio(DbContext ctx) : base(ctx)
        {
        }
    }
}
