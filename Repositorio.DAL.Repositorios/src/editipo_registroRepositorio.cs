/*
 * Supplies the base Repositorio operations for editipo_registro, built with a log callback or a
 * caller's DbContext.
 */
using System;
using System.Data.Entity;
using Repositorio.Entidades.Repositorios;
using Repositorio.DAL.Repositorios.Base;

namespace Repositorio.DAL.Repositorios
{
    public class editipo_registroRepositorio : Repositorio<editipo_registro>
    {
        public editipo_registroRepositorio(Action<string> pProcedureLog) : base(pProcedureLog) { }
        public editipo_registroRepositorio(DbContext ctx) : base(ctx) { }
    }
}
