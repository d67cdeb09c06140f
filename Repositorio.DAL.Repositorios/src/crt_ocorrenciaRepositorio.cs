/*
 * Repository for crt_ocorrencia with no custom queries; its two constructors forward a log
 * callback or a DbContext to Repositorio<crt_ocorrencia>.
 */
using System;

using System.Data.Entity;
using Repositorio.Entidades.Repositorios;
using Repositorio.DAL.Repositorios.Base;
using System.Data.OleDb;
using Repositorio.Util;



namespace Repositorio.DAL.Repositorios
{
    public class crt_ocorrenciaRepositorio : Repositorio<crt_ocorrencia>
    {
        public crt_ocorrenciaRepositorio(Action<string> pProcedureLog)
            : base(pProcedureLog)
        {

        }
        public crt_ocorrenciaRepositorio(DbContext ctx)
            : base(ctx)
        {
        }

    }
}
