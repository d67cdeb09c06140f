/*
 * Repository for integracaoprolog_urlwebservice relying on the base Repositorio alone; it is
 * constructed with a log callback or with a DbContext.
 */
using System;
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;

namespace Repositorio.DAL.Repositorios
{
    public class integracaoprolog_urlwebserviceRepositorio : Repositorio<integracaoprolog_urlwebservice>
    {
		public integracaoprolog_urlwebserviceRepositorio(Action<string> pProcedureLog) : base(pProcedureLog) { }
        public integracaoprolog_urlwebserviceRepositorio(System.Data.Entity.DbContext ctx) : base(ctx) { }
	}
}
