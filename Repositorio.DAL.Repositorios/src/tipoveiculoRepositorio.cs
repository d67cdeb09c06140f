/*
 * Typed repository for tipoveiculo rows with no members of its own beyond two constructors. One
 * takes a string callback, the other a DbContext.
 */
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;
using System;

namespace Repositorio.DAL.Repositorios
{
    public class tipoveiculoRepositorio : Repositorio<tipoveiculo>
    {
        public tipoveiculoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public tipoveiculoRepositorio(System.Data.Entity.DbContext ctx) : base(ctx)
        {
        }
    }
}
