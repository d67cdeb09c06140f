/*
 * Repository for loteexportacaoedi_log that defines nothing of its own; its constructors forward a
 * log callback or a DbContext to the base.
 */
using System;
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;

namespace Repositorio.DAL.Repositorios
{
    public class loteexportacaoedi_logRepositorio : Repositorio<loteexportacaoedi_log>
    {
		public loteexportacaoedi_logRepositorio(Action<string> pProcedureLog) : base(pProcedureLog) { }
        public loteexportacaoedi_logRepositorio(System.Data.Entity.DbContext ctx) : base(ctx) { }
	}
}
