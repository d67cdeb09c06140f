/*
 * Wraps exportacaodocumento in the generic Repositorio, built from a log callback or a caller's
 * DbContext.
 */
using System;
using System.Data.Entity;
using Repositorio.Entidades.Repositorios;
using Repositorio.DAL.Repositorios.Base;

namespace Repositorio.DAL.Repositorios
{
    public class exportacaodocumentoRepositorio : Repositorio<exportacaodocumento>
    {
        public exportacaodocumentoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog) { }
        public exportacaodocumentoRepositorio(DbContext ctx) : base(ctx) { }
    }
}
