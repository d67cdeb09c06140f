/*
 * Repository for integracaopneu_retornows with just the inherited operations, created from a log
 * callback or a DbContext passed to Repositorio.
 */
using System;
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;

namespace Repositorio.DAL.Repositorios
{
    public class integracaopneu_retornowsRepositorio : Repositorio<integracaopneu_retornows>
    {
		public integracaopneu_retornowsRepositorio(Action<string> pProcedureLog) : base(pProcedureLog) { }
        public integracaopneu_retornowsRepositorio(System.Data.Entity.DbContext ctx) : base(ctx) { }
	}
}
