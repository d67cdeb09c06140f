/*
 * Binds the generic Repositorio base to integracaofusion_entrega and adds no members; each
 * constructor forwards a log callback or an existing DbContext to the base.
 */
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class integracaofusion_entregaRepositorio : Repositorio<integracaofusion_entrega>
    {
        public integracaofusion_entregaRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public integracaofusion_entregaRepositorio(DbContext ctx) : base(ctx)
        {
        }
    }
}
