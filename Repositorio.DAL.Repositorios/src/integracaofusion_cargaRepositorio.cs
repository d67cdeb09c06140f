/*
 * Gives integracaofusion_carga entities a concrete repository class; both constructors only pass
 * their argument, a log callback or a DbContext, to the generic base.
 */
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class integracaofusion_cargaRepositorio : Repositorio<integracaofusion_carga>
    {
        public integracaofusion_cargaRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public integracaofusion_cargaRepositorio(DbContext ctx) : base(ctx)
        {
        }
    }
}
