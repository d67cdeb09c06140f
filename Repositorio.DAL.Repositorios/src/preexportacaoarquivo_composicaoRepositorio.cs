/*
 * Repository for preexportacaoarquivo_composicao with no members of its own. Its constructors give
 * Base.Repositorio a log callback or a DbContext.
 */
using System;

namespace Repositorio.DAL.Repositorios
{
    public class preexportacaoarquivo_composicaoRepositorio : Base.Repositorio<Entidades.Repositorios.preexportacaoarquivo_composicao>
    {
        public preexportacaoarquivo_composicaoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public preexportacaoarquivo_composicaoRepositorio(System.Data.Entity.DbContext ctx) : base(ctx)
        {
        }
    }
}
