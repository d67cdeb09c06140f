/*
 * Repository for conhecimento_notafiscal that adds nothing to
 * Repositorio<conhecimento_notafiscal>; its constructors pass either a log callback or an existing
 * DbContext to the base.
 */
using System;

using System.Data.Entity;
using Repositorio.Entidades.Repositorios;
using Repositorio.DAL.Repositorios.Base;
using System.Data.OleDb;
using Repositorio.Util;


namespace Repositorio.DAL.Repositorios
{
    public class conhecimento_notafiscalRepositorio : Repositorio<conhecimento_notafiscal>
    {
        public conhecimento_notafiscalRepositorio(Action<string> pProcedureLog)
            : base(pProcedureLog)
        {

        }
        public conhecimento_notafiscalRepositorio(DbContext ctx)
            : base(ctx)
        {
        }

    }
}
