/*
 * Repository for integracaoviagem with only the base Repositorio operations, constructed from a
 * log callback or a DbContext.
 */
using System;
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;

namespace Repositorio.DAL.Repositorios
{
    public class integracaoviagemRepositorio : Repositorio<integracaoviagem>
    {
		public integracaoviagemRepositorio(Action<string> pProcedureLog) : base(pProcedureLog) { }
        public integracaoviagemRepositorio(System.Data.Entity.DbContext ctx) : base(ctx) { }
	}
}
