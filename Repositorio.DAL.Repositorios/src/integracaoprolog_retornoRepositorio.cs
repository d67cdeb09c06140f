/*
 * Repository for integracaoprolog_retorno that adds no queries; both constructors forward their
 * log callback or DbContext to the base class.
 */
using System;
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;

namespace Repositorio.DAL.Repositorios
{
    public class integracaoprolog_retornoRepositorio : Repositorio<integracaoprolog_retorno>
    {
		public integracaoprolog_retornoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog) { }
        public integracaoprolog_retornoRepositorio(System.Data.Entity.DbContext ctx) : base(ctx) { }
	}
}
