/*
 * Repository for integracaopneu_filial with only the base Repositorio operations, constructed from
 * either a log callback or a DbContext.
 */
using System;
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;

namespace Repositorio.DAL.Repositorios
{
    public class integracaopneu_filialRepositorio : Repositorio<integracaopneu_filial>
    {
		public integracaopneu_filialRepositorio(Action<string> pProcedureLog) : base(pProcedureLog) { }
        public integracaopneu_filialRepositorio(System.Data.Entity.DbContext ctx) : base(ctx) { }
	}
}
