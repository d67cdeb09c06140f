/*
 * Repository for conhecimento_documentoanterior with no queries of its own; the join against this
 * table that finds a later conhecimento lives in conhecimentoRepositorio. Its constructors only
 * forward to the base.
 */
using System;

using System.Data.Entity;
using Repositorio.Entidades.Repositorios;
using Repositorio.DAL.Repositorios.Base;
using System.Data.OleDb;
using Repositorio.Util;



namespace Repositorio.DAL.Repositorios
{
    public class conhecimento_documentoanteriorRepositorio : Repositorio<conhecimento_documentoanterior>
    {
        public conhecimento_documentoanteriorRepositorio(Action<string> pProcedureLog)
            : base(pProcedureLog)
        {

        }
        public conhecimento_documentoanteriorRepositorio(DbContext ctx)
            : base(ctx)
        {
        }

    }
}
