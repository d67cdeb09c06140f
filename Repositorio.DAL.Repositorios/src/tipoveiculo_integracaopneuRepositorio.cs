/*
 * Typed repository for tipoveiculo_integracaopneu rows that adds no queries. Its constructors
 * forward a string callback or a DbContext to the base class.
 */
using System;
using Repositorio.DAL.Repositorios.Base;

namespace Repositorio.DAL.Repositorios
{
    public class tipoveiculo_integracaopneuRepositorio : Repositorio<Entidades.Repositorios.tipoveiculo_integracaopneu>
    {
        public tipoveiculo_integracaopneuRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public tipoveiculo_integracaopneuRepositorio(System.Data.Entity.DbContext ctx) : base(ctx)
        {
        }
    }
}
