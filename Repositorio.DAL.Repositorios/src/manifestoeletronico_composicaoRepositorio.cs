/*
 * Repository for manifestoeletronico_composicao with no members of its own; its constructors pass
 * a log callback or a DbContext to the base Repositorio.
 */
using System;
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;

namespace Repositorio.DAL.Repositorios
{
    public class manifestoeletronico_composicaoRepositorio : Repositorio<manifestoeletronico_composicao>
    {
		public manifestoeletronico_composicaoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog) { }
        public manifestoeletronico_composicaoRepositorio(System.Data.Entity.DbContext ctx) : base(ctx) { }
	}
}
