/*
 * Repository for logsistema; it adds no members and passes a log callback or a DbContext to
 * Repositorio.
 */
using System;
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;

namespace Repositorio.DAL.Repositorios
{
    public class logsistemaRepositorio : Repositorio<logsistema>
    {
		public logsistemaRepositorio(Action<string> pProcedureLog) : base(pProcedureLog) { }
        public logsistemaRepositorio(System.Data.Entity.DbContext ctx) : base(ctx) { }
	}
}
