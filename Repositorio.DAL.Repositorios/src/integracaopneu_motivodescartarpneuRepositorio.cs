/*
 * Repository for integracaopneu_motivodescartarpneu with no extra members; either constructor
 * hands its log callback or DbContext unchanged to the base Repositorio.
 */
using System;
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;

namespace Repositorio.DAL.Repositorios
{
    public class integracaopneu_motivodescartarpneuRepositorio : Repositorio<integracaopneu_motivodescartarpneu>
    {
		public integracaopneu_motivodescartarpneuRepositorio(Action<string> pProcedureLog) : base(pProcedureLog) { }
        public integracaopneu_motivodescartarpneuRepositorio(System.Data.Entity.DbContext ctx) : base(ctx) { }
	}
}
