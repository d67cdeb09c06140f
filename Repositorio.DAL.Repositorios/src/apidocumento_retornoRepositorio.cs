/*
 * Typed repository for apidocumento_retorno rows, constructed either from a logging callback or
 * from an existing DbContext.
 */
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class apidocumento_retornoRepositorio : DAL.Repositorios.Base.Repositorio<Entidades.Repositorios.apidocumento_retorno>
    {
        public apidocumento_retornoRepositorio(Action<String> pProcedureLog): base(pProcedureLog) {}
        public apidocumento_retornoRepositorio(DbContext ctx) : base(ctx) { }
    }
}
