/*
 * Repository over relatorio_upload rows that adds no queries. Construct it with a string callback
 * or with an existing DbContext.
 */
using System;
using Repositorio.DAL.Repositorios.Base;

namespace Repositorio.DAL.Repositorios
{
    public class relatorio_uploadRepositorio : Repositorio<Entidades.Repositorios.relatorio_upload>
    {
        public relatorio_uploadRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public relatorio_uploadRepositorio(System.Data.Entity.DbContext ctx) : base(ctx)
        {
        }
    }
}
