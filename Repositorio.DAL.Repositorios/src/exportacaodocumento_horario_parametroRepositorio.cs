/*
 * Exposes the generic Repositorio operations for exportacaodocumento_horario_parametro rows. The
 * repository is constructed from a logging callback or over a caller's DbContext.
 */
using System;
using System.Data.Entity;
using Repositorio.Entidades.Repositorios;
using Repositorio.DAL.Repositorios.Base;

namespace Repositorio.DAL.Repositorios
{
    public class exportacaodocumento_horario_parametroRepositorio : Repositorio<exportacaodocumento_horario_parametro>
    {
        public exportacaodocumento_horario_parametroRepositorio(Action<string> pProcedureLog) : base(pProcedureLog) { }
        public exportacaodocumento_horario_parametroRepositorio(DbContext ctx) : base(ctx) { }
    }
}
