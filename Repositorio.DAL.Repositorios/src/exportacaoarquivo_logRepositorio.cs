/*
 * Wraps exportacaoarquivo_log in the generic Repositorio, built from a log callback or a caller's
 * DbContext.
 */
using System;
using System.Data.Entity;
using Repositorio.Entidades.Repositorios;
using Repositorio.DAL.Repositorios.Base;

namespace Repositorio.DAL.Repositorios
{
    public class exportacaoarquivo_logRepositorio : Repositorio<exportacaoarquivo_log>
    {
        public exportacaoarquivo_logRepositorio(Action<string> pProcedureLog) : base(pProcedureLog) { }
        public exportacaoarquivo_logRepositorio(DbContext ctx) : base(ctx) { }
    }
}
