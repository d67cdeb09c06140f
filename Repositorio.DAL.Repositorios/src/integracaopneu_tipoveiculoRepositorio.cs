/*
 * Repository for integracaopneu_tipoveiculo; it defines nothing beyond forwarding a log callback
 * or a DbContext to the base Repositorio.
 */
using System;
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;

namespace Repositorio.DAL.Repositorios
{
    public class integracaopneu_tipoveiculoRepositorio : Repositorio<integracaopneu_tipoveiculo>
    {
		public integracaopneu_tipoveiculoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog) { }
        public integracaopneu_tipoveiculoRepositorio(System.Data.Entity.DbContext ctx) : base(ctx) { }
	}
}
