/*
 * Repository for integracaopneu; it adds no members and forwards either constructor argument
 * straight to Repositorio.
 */
using System;
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;

namespace Repositorio.DAL.Repositorios
{
    public class integracaopneuRepositorio : Repositorio<integracaopneu>
    {
		public integracaopneuRepositorio(Action<string> pProcedureLog) : base(pProcedureLog) { }
        public integracaopneuRepositorio(System.Data.Entity.DbContext ctx) : base(ctx) { }
	}
}
