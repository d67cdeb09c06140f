/*
 * Typed repository for rastreadora_configuracao rows. It adds nothing beyond two constructors: one
 * takes a string callback, the other an existing DbContext.
 */
using System;
using Repositorio.DAL.Repositorios.Base;

namespace Repositorio.DAL.Repositorios
{
    public class rastreadora_configuracaoRepositorio : Repositorio<Entidades.Repositorios.rastreadora_configuracao>
    {
        public rastreadora_configuracaoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public rastreadora_configuracaoRepositorio(System.Data.Entity.DbContext ctx) : base(ctx)
        {
        }
    }
}
