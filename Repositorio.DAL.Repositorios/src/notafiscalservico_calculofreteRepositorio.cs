/*
 * Repository for notafiscalservico_calculofrete entities that defines no queries of its own. Its
 * constructors forward an Action<string> callback or an existing DbContext to the base.
 */
using Repositorio.Entidades.Repositorios;
using Repositorio.DAL.Repositorios.Base;
using System.Data.Entity;
using System;
using System.Linq.Expressions;

namespace Repositorio.DAL.Repositorios
{
    public class notafiscalservico_calculofreteRepositorio : Repositorio<notafiscalservico_calculofrete>
    {

        public notafiscalservico_calculofreteRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public notafiscalservico_calculofreteRepositorio(DbContext ctx) : base(ctx)
        {
        }


    }
}
