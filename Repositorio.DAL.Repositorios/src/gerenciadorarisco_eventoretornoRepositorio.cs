/*
 * Binds the generic Repositorio base to gerenciadorarisco_eventoretorno and adds no members; one
 * constructor forwards a string log callback, the other an existing DbContext, to the base.
 */
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class gerenciadorarisco_eventoretornoRepositorio : Repositorio<gerenciadorarisco_eventoretorno>
    {
        public gerenciadorarisco_eventoretornoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public gerenciadorarisco_eventoretornoRepositorio(DbContext ctx) : base(ctx)
        {
        }
    }
}
