/*
 * Repository for valepedagio_parametro entities; everything comes from Base.Repositorio, and its
 * constructors forward an Action<string> callback or a shared DbContext.
 */
using Repositorio.Entidades.Repositorios;
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class valepedagio_parametroRepositorio : Base.Repositorio<valepedagio_parametro>
    {
        public valepedagio_parametroRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public valepedagio_parametroRepositorio(DbContext ctx) : base(ctx)
        {
        }
    }
}
