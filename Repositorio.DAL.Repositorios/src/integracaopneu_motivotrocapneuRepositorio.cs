/*
 * Repository for integracaopneu_motivotrocapneu that only inherits Repositorio operations; its
 * constructors take a log callback or a DbContext for the base.
 */
using System;
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;

namespace Repositorio.DAL.Repositorios
{
    public class integracaopneu_motivotrocapneuRepositorio : Repositorio<integracaopneu_motivotrocapneu>
    {
		public integracaopneu_motivotrocapneuRepositorio(Action<string> pProcedureLog) : base(pProcedureLog) { }
        public integracaopneu_motivotrocapneuRepositorio(System.Data.Entity.DbContext ctx) : base(ctx) { }
	}
}
