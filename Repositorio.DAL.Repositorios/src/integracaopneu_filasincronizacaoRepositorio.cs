/*
 * Repository for integracaopneu_filasincronizacao, relying entirely on the base Repositorio; the
 * two constructors differ only in passing a log callback or a DbContext.
 */
using System;
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;

namespace Repositorio.DAL.Repositorios
{
    public class integracaopneu_filasincronizacaoRepositorio : Repositorio<integracaopneu_filasincronizacao>
    {
		public integracaopneu_filasincronizacaoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog) { }
        public integracaopneu_filasincronizacaoRepositorio(System.Data.Entity.DbContext ctx) : base(ctx) { }
	}
}
