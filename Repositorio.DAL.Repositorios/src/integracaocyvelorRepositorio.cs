using System;
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;

namespace Repositorio.DAL.Repositorios
{
    /// <summary>
    /// Repository for integracaocyvelor; only the base Repositorio operations are available here.
    /// </summary>
    public class integracaocyvelorRepositorio : Repositorio<integracaocyvelor>
    {
		public integracaocyvelorRepositorio(Action<string> pProcedureLog) : base(pProcedureLog) { }
        public integracaocyvelorRepositorio(System.Data.Entity.DbContext ctx) : base(ctx) { }
	}
}
