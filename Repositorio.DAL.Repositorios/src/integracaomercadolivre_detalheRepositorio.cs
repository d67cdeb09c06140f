/*
 * Repository for integracaomercadolivre_detalhe with nothing beyond the base Repositorio; both
 * constructors hand their argument, a log callback or a DbContext, to the base.
 */
using System;
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;

namespace Repositorio.DAL.Repositorios
{
    public class integracaomercadolivre_detalheRepositorio : Repositorio<integracaomercadolivre_detalhe>
    {
		public integracaomercadolivre_detalheRepositorio(Action<string> pProcedureLog) : base(pProcedureLog) { }
        public integracaomercadolivre_detalheRepositorio(System.Data.Entity.DbContext ctx) : base(ctx) { }
	}
}
