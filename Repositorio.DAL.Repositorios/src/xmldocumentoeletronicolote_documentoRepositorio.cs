/*
 * Repository for xmldocumentoeletronicolote_documento entities; all behaviour comes from
 * Base.Repositorio, and the two constructors pass on an Action<string> callback or a DbContext.
 */
using Repositorio.Entidades.Repositorios;
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class xmldocumentoeletronicolote_documentoRepositorio : Base.Repositorio<xmldocumentoeletronicolote_documento>
    {
        public xmldocumentoeletronicolote_documentoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public xmldocumentoeletronicolote_documentoRepositorio(DbContext ctx) : base(ctx)
        {
        }
    }
}
