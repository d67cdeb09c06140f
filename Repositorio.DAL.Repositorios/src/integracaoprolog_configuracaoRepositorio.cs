/*
 * Repository for integracaoprolog_configuracao using only the inherited Repositorio operations;
 * build it from a log callback or from an existing DbContext.
 */
using System;
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;

namespace Repositorio.DAL.Repositorios
{
    public class integracaoprolog_configuracaoRepositorio : Repositorio<integracaoprolog_configuracao>
    {
		public integracaoprolog_configuracaoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog) { }
        public integracaoprolog_configuracaoRepositorio(System.Data.Entity.DbContext ctx) : base(ctx) { }
	}
}
