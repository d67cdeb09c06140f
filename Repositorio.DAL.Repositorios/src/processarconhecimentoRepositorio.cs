/*
 * Repository for processarconhecimento that adds no behaviour. It forwards a log callback or an
 * existing DbContext to Base.Repositorio.
 */
using Repositorio.Entidades.Repositorios;
using System;

namespace Repositorio.DAL.Repositorios
{
    public class processarconhecimentoRepositorio : Base.Repositorio<processarconhecimento>
    {
        public processarconhecimentoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public processarconhecimentoRepositorio(System.Data.Entity.DbContext ctx) : base(ctx)
        {
        }
    }
}
