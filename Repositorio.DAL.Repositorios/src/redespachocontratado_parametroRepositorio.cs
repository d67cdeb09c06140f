/*
 * Repository for redespachocontratado_parametro rows that relies wholly on inherited Repositorio
 * members. Its constructors accept a string callback or a DbContext.
 */
using System;
using Repositorio.DAL.Repositorios.Base;

namespace Repositorio.DAL.Repositorios
{
    public class redespachocontratado_parametroRepositorio : Repositorio<Entidades.Repositorios.redespachocontratado_parametro>
    {
        public redespachocontratado_parametroRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public redespachocontratado_parametroRepositorio(System.Data.Entity.DbContext ctx) : base(ctx)
        {
        }
    }
}
