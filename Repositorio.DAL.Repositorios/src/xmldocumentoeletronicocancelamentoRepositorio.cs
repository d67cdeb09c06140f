/*
 * Repository for xmldocumentoeletronicocancelamento entities that adds nothing beyond
 * Base.Repositorio, built from an Action<string> callback or an existing DbContext.
 */
using Repositorio.Entidades.Repositorios;
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class xmldocumentoeletronicocancelamentoRepositorio : Base.Repositorio<xmldocumentoeletronicocancelamento>
    {
        public xmldocumentoeletronicocancelamentoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public xmldocumentoeletronicocancelamentoRepositorio(DbContext ctx) : base(ctx)
        {
        }
    }
}
