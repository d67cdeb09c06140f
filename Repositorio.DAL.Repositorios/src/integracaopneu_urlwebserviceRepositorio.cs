/*
 * Repository for integracaopneu_urlwebservice without methods of its own; its two constructors
 * pass a log callback or a DbContext through to Repositorio.
 */
using System;
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;

namespace Repositorio.DAL.Repositorios
{
    public class integracaopneu_urlwebserviceRepositorio : Repositorio<integracaopneu_urlwebservice>
    {
		public integracaopneu_urlwebserviceRepositorio(Action<string> pProcedureLog) : base(pProcedureLog) { }
        public integracaopneu_urlwebserviceRepositorio(System.Data.Entity.DbContext ctx) : base(ctx) { }
	}
}
