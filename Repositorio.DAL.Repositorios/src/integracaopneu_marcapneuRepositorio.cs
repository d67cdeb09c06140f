/*
 * Repository for integracaopneu_marcapneu; all operations come from Repositorio, and the
 * constructors forward a log callback or a DbContext.
 */
using System;
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;

namespace Repositorio.DAL.Repositorios
{
    public class integracaopneu_marcapneuRepositorio : Repositorio<integracaopneu_marcapneu>
    {
		public integracaopneu_marcapneuRepositorio(Action<string> pProcedureLog) : base(pProcedureLog) { }
        public integracaopneu_marcapneuRepositorio(System.Data.Entity.DbContext ctx) : base(ctx) { }
	}
}
