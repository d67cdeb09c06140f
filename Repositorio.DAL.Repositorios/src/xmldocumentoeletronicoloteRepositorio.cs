/*
 * Repository for xmldocumentoeletronicolote with no members of its own; its constructors forward
 * an Action<string> callback or a shared DbContext to Base.Repositorio.
 */
using Repositorio.Entidades.Repositorios;
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class xmldocumentoeletronicoloteRepositorio : Base.Repositorio<xmldocumentoeletronicolote>
    {
        public xmldocumentoeletronicoloteRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public xmldocumentoeletronicoloteRepositorio(DbContext ctx) : base(ctx)
        {
        }
    }
}
