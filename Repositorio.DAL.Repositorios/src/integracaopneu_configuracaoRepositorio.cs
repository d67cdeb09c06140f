/*
 * Repository for integracaopneu_configuracao with no methods of its own; each constructor passes
 * its log callback or DbContext on to the base class.
 */
using System;
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;

namespace Repositorio.DAL.Repositorios
{
    public class integracaopneu_configuracaoRepositorio : Repositorio<integracaopneu_configuracao>
    {
		public integracaopneu_configuracaoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog) { }
        public integracaopneu_configuracaoRepositorio(System.Data.Entity.DbContext ctx) : base(ctx) { }
	}
}
