/*
 * Repository for filial_parametro that only forwards either a log callback or an existing
 * DbContext to the generic base.
 */
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class filial_parametroRepositorio : Repositorio<filial_parametro>
    {
        public filial_parametroRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {

        }
        public filial_parametroRepositorio(DbContext ctx) : base(ctx)
        {

        }
    }
}
