/*
 * Repository for integracaopneu_tipoveiculopneu offering only the base Repositorio operations,
 * with one constructor per base argument: a log callback or a DbContext.
 */
using System;
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;

namespace Repositorio.DAL.Repositorios
{
    public class integracaopneu_tipoveiculopneuRepositorio : Repositorio<integracaopneu_tipoveiculopneu>
    {
		public integracaopneu_tipoveiculopneuRepositorio(Action<string> pProcedureLog) : base(pProcedureLog) { }
        public integracaopneu_tipoveiculopneuRepositorio(System.Data.Entity.DbContext ctx) : base(ctx) { }
	}
}
