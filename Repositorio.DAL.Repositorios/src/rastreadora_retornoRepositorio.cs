/*
 * Gives rastreadora_retorno rows the inherited Repositorio operations. Its constructors take
 * either a string callback or an existing DbContext.
 */
using System;
using Repositorio.DAL.Repositorios.Base;

namespace Repositorio.DAL.Repositorios
{
    public class rastreadora_retornoRepositorio : Repositorio<Entidades.Repositorios.rastreadora_retorno>
    {
        public rastreadora_retornoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public rastreadora_retornoRepositorio(System.Data.Entity.DbContext ctx) : base(ctx)
        {
        }
    }
}
