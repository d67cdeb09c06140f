/*
 * Typed repository for arquivodigital rows, built either with a logging callback or on an existing
 * DbContext.
 */
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class arquivodigitalRepositorio : DAL.Repositorios.Base.Repositorio<Entidades.Repositorios.arquivodigital>
    {
        public arquivodigitalRepositorio(Action<String> pProcedureLog): base(pProcedureLog) {}
        public arquivodigitalRepositorio(DbContext ctx) : base(ctx) { }
    }
}
