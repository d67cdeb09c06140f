/*
 * Repository for logemailenviado; all operations are inherited, and either constructor forwards a
 * log callback or a DbContext.
 */
using System;
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;

namespace Repositorio.DAL.Repositorios
{
    public class logemailenviadoRepositorio : Repositorio<logemailenviado>
    {
		public logemailenviadoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog) { }
        public logemailenviadoRepositorio(System.Data.Entity.DbContext ctx) : base(ctx) { }
	}
}
