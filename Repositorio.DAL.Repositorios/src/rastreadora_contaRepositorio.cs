/*
 * Repository over rastreadora_conta entities. It declares no members beyond constructors that
 * accept either a string callback or a DbContext.
 */
using System;
using Repositorio.DAL.Repositorios.Base;

namespace Repositorio.DAL.Repositorios
{
    public class rastreadora_contaRepositorio : Repositorio<Entidades.Repositorios.rastreadora_conta>
    {
        public rastreadora_contaRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public rastreadora_contaRepositorio(System.Data.Entity.DbContext ctx) : base(ctx)
        {
        }
    }
}
