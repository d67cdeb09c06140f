/*
 * Repository for integracaopneu_afericoes exposing only what Repositorio provides, built from a
 * log callback or an existing DbContext.
 */
using System;
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;

namespace Repositorio.DAL.Repositorios
{
    public class integracaopneu_afericoesRepositorio : Repositorio<integracaopneu_afericoes>
    {
		public integracaopneu_afericoesRepositorio(Action<string> pProcedureLog) : base(pProcedureLog) { }
        public integracaopneu_afericoesRepositorio(System.Data.Entity.DbContext ctx) : base(ctx) { }
	}
}
