/*
 * Repository for tipopapelimpressora entities that adds no queries. Its constructors pass a string
 * callback or a DbContext to Repositorio.
 */
using System;
using Repositorio.DAL.Repositorios.Base;

namespace Repositorio.DAL.Repositorios
{
    public class tipopapelimpressoraRepositorio : Repositorio<Entidades.Repositorios.tipopapelimpressora>
    {
        public tipopapelimpressoraRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public tipopapelimpressoraRepositorio(System.Data.Entity.DbContext ctx) : base(ctx)
        {
        }
    }
}
