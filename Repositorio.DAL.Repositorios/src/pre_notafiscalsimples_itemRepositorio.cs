/*
 * Repository for pre_notafiscalsimples_item that adds nothing. It passes a log callback or an
 * existing DbContext to Base.Repositorio.
 */
using Repositorio.Entidades.Repositorios;
using System;

namespace Repositorio.DAL.Repositorios
{
    public class pre_notafiscalsimples_itemRepositorio : Base.Repositorio<pre_notafiscalsimples_item>
    {
        public pre_notafiscalsimples_itemRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public pre_notafiscalsimples_itemRepositorio(System.Data.Entity.DbContext ctx) : base(ctx)
        {
        }
    }
}
