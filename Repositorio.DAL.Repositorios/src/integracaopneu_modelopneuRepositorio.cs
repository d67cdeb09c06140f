/*
 * Repository for integracaopneu_modelopneu that adds nothing to Repositorio; it is built from a
 * log callback or from an existing DbContext.
 */
using System;
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;

namespace Repositorio.DAL.Repositorios
{
    public class integracaopneu_modelopneuRepositorio : Repositorio<integracaopneu_modelopneu>
    {
		public integracaopneu_modelopneuRepositorio(Action<string> pProcedureLog) : base(pProcedureLog) { }
        public integracaopneu_modelopneuRepositorio(System.Data.Entity.DbContext ctx) : base(ctx) { }
	}
}
