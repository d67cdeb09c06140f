/*
 * Typed repository for relatorio entities. It declares just two constructors, which pass a string
 * callback or a DbContext to the base class.
 */
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;
using System;

namespace Repositorio.DAL.Repositorios
{
    public class relatorioRepositorio : Repositorio<relatorio>
    {
        public relatorioRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public relatorioRepositorio(System.Data.Entity.DbContext ctx) : base(ctx)
        {
        }
    }
}
