/*
 * Typed repository for redespachocontratado with no queries of its own. Both constructors simply
 * forward their argument to the base class.
 */
using Repositorio.DAL.Repositorios.Base;
using System;

namespace Repositorio.DAL.Repositorios
{
    public class redespachocontratadoRepositorio : Repositorio<Entidades.Repositorios.redespachocontratado>
    {
        public redespachocontratadoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public redespachocontratadoRepositorio(System.Data.Entity.DbContext ctx) : base(ctx)
        {
        }
    }
}
