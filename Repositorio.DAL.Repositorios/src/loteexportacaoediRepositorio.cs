/*
 * Repository for loteexportacaoedi with just the base Repositorio operations, built from a log
 * callback or a DbContext.
 */
using System;
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;

namespace Repositorio.DAL.Repositorios
{
    public class loteexportacaoediRepositorio : Repositorio<loteexportacaoedi>
    {
		public loteexportacaoediRepositorio(Action<string> pProcedureLog) : base(pProcedureLog) { }
        public loteexportacaoediRepositorio(System.Data.Entity.DbContext ctx) : base(ctx) { }
	}
}
