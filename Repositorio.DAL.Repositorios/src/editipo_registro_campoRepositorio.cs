/*
 * Supplies the base Repositorio operations for editipo_registro_campo rows, built with a log
 * callback or a caller's DbContext.
 */
using System;
using System.Data.Entity;
using Repositorio.Entidades.Repositorios;
using Repositorio.DAL.Repositorios.Base;

namespace Repositorio.DAL.Repositorios
{
    public class editipo_registro_campoRepositorio : Repositorio<editipo_registro_campo>
    {
        public editipo_registro_campoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog) { }
        public editipo_registro_campoRepositorio(DbContext ctx) : base(ctx) { }
    }
}
