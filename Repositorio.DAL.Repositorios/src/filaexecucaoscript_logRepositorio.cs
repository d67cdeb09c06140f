/*
 * Repository for filaexecucaoscript_log that adds nothing to the generic base; both constructors
 * just hand a log callback or a DbContext to it.
 */
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class filaexecucaoscript_logRepositorio : Repositorio<filaexecucaoscript_log>
    {
        public filaexecucaoscript_logRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {

        }
        public filaexecucaoscript_logRepositorio(DbContext ctx) : base(ctx)
        {

        }
    }
}
