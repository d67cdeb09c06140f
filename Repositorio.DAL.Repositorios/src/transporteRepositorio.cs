/*
 * Repository for transporte entities that relies on inherited Repositorio members. Its two
 * constructors accept a string callback or an existing DbContext.
 */
using System;
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;

namespace Repositorio.DAL.Repositorios
{
    public class transporteRepositorio : Repositorio<transporte>
    {
        public transporteRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public transporteRepositorio(System.Data.Entity.DbContext ctx) : base(ctx)
        {
        }

    }
}
