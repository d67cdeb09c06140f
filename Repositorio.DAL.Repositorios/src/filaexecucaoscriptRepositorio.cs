/*
 * Runs whatever SQL text the caller passes on the base class's context and maps the result rows to
 * retExecutaScript.
 */
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.AvaDoc.FilaScripts;
using Repositorio.Entidades.Repositorios;
using System;
using System.Data.Entity;
using System.Linq;

namespace Repositorio.DAL.Repositorios
{
    public class filaexecucaoscriptRepositorio : Repositorio<filaexecucaoscript>
    {
        public filaexecucaoscriptRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {

        }
        public filaexecucaoscriptRepositorio(DbContext ctx) : base(ctx)
        {

        }
        public retExecutaScript ExecutarSQLCommand(string SQLCommand)
        {
            // All rows are read, then only the first is kept; a command that returns no rows gives
            // null.
            return getContext().Database.SqlQuery<retExecutaScript>(SQLCommand).ToList().FirstOrDefault();
        }
    }
}
