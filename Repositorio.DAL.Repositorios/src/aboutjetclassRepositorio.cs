/*
 * Typed repository for aboutjetclass rows, built either with a logging callback or on an existing
 * DbContext.
 */
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class aboutjetclassRepositorio : DAL.Repositorios.Base.Repositorio<Entidades.Repositorios.aboutjetclass>
    {
        public aboutjetclassRepositorio(Action<String> pProcedureLog): base(pProcedureLog) {}
        public aboutjetclassRepositorio(DbContext ctx) : base(ctx) { }
    }
}
