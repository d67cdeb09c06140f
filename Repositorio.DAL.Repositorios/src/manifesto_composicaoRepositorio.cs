/*
 * Repository for manifesto_composicao that adds nothing to Repositorio; it is built from a log
 * callback or an existing DbContext.
 */
using System;
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;

namespace Repositorio.DAL.Repositorios
{
    public class manifesto_composicaoRepositorio : Repositorio<manifesto_composicao>
    {
		public manifesto_composicaoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog) { }
        public manifesto_composicaoRepositorio(System.Data.Entity.DbContext ctx) : base(ctx) { }
	}
}
