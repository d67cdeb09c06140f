/*
 * Repository for conhecimento_notafiscal_ocorrencia with no members of its own beyond
 * constructors, which forward a string log callback or a DbContext to
 * Repositorio<conhecimento_notafiscal_ocorrencia>.
 */
using System;

using System.Data.Entity;
using Repositorio.Entidades.Repositorios;
using Repositorio.DAL.Repositorios.Base;
using System.Data.OleDb;
using Repositorio.Util;



namespace Repositorio.DAL.Repositorios
{
    public class conhecimento_notafiscal_ocorrenciaRepositorio : Repositorio<conhecimento_notafiscal_ocorrencia>
    {
        public conhecimento_notafiscal_ocorrenciaRepositorio(Action<string> pProcedureLog)
            : base(pProcedureLog)
        {

        }
        public conhecimento_notafiscal_ocorrenciaRepositorio(DbContext ctx)
            : base(ctx)
        {
        }

    }
}
