/*
 * Repository for violacao entities, all behaviour inherited from Base.Repositorio, built from an
 * Action<string> callback or a shared DbContext.
 */
using Repositorio.Entidades.Repositorios;
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class violacaoRepositorio : Base.Repositorio<violacao>
    {
        public violacaoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public violacaoRepositorio(DbContext ctx) : base(ctx)
        {
        }
    }
}
