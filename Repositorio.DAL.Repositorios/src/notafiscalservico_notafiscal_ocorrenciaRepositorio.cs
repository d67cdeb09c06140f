/*
 * Repository for notafiscalservico_notafiscal_ocorrencia entities with no members beyond its
 * constructors. These pass either an Action<string> callback or a DbContext to the generic base.
 */
using Repositorio.Entidades.Repositorios;
using Repositorio.DAL.Repositorios.Base;
using System.Data.Entity;
using System;
using System.Linq.Expressions;

namespace Repositorio.DAL.Repositorios
{
    public class notafiscalservico_notafiscal_ocorrenciaRepositorio : Repositorio<notafiscalservico_notafiscal_ocorrencia>
    {

        public notafiscalservico_notafiscal_ocorrenciaRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public notafiscalservico_notafiscal_ocorrenciaRepositorio(DbContext ctx) : base(ctx)
        {
        }

    }
}
