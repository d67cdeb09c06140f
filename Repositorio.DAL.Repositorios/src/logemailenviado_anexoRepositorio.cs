/*
 * Repository for logemailenviado_anexo with only the inherited Repositorio operations, created
 * from a log callback or an existing DbContext.
 */
using System;
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;

namespace Repositorio.DAL.Repositorios
{
    public class logemailenviado_anexoRepositorio : Repositorio<logemailenviado_anexo>
    {
		public logemailenviado_anexoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog) { }
        public logemailenviado_anexoRepositorio(System.Data.Entity.DbContext ctx) : base(ctx) { }
	}
}
