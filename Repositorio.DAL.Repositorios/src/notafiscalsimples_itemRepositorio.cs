/*
 * Repository for notafiscalsimples_item entities that relies wholly on the generic base. Each
 * constructor forwards an Action<string> callback or an existing DbContext.
 */
using Repositorio.Entidades.Repositorios;
using Repositorio.DAL.Repositorios.Base;
using System.Data.Entity;
using System;
using System.Linq.Expressions;

namespace Repositorio.DAL.Repositorios
{
    public class notafiscalsimples_itemRepositorio : Repositorio<notafiscalsimples_item>
    {
        public notafiscalsimples_itemRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public notafiscalsimples_itemRepositorio(DbContext ctx) : base(ctx)
        {
        }
    }
}
