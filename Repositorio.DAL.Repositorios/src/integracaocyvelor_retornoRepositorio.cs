using System;
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;

namespace Repositorio.DAL.Repositorios
{
    /// <summary>
    /// Repository for integracaocyvelor_retorno; only the base Repositorio operations are available
    /// here.
    /// </summary>
    public class integracaocyvelor_retornoRepositorio : Repositorio<integracaocyvelor_retorno>
    {
		public integracaocyvelor_retornoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog) { }
        public integracaocyvelor_retornoRepositorio(System.Data.Entity.DbContext ctx) : base(ctx) { }
	}
}
