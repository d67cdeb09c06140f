/*
 * Repository for preexportacaoarquivo that only forwards a log callback or an existing DbContext
 * to Base.Repositorio.
 */
using System;

namespace Repositorio.DAL.Repositorios
{
    public class preexportacaoarquivoRepositorio : Base.Repositorio<Entidades.Repositorios.preexportacaoarquivo>
    {
        public preexportacaoarquivoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public preexportacaoarquivoRepositorio(System.Data.Entity.DbContext ctx) : base(ctx)
        {
        }
    }
}
