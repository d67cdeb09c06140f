/*
 * Exposes the generic Repositorio operations for exportacaodocumento_destino_parametro rows. The
 * repository is constructed from a logging callback or over a caller's DbContext.
 */
using System;
using System.Data.Entity;
using Repositorio.Entidades.Repositorios;
using Repositorio.DAL.Repositorios.Base;

namespace Repositorio.DAL.Repositorios
{
    public class exportacaodocumento_destino_parametroRepositorio : Repositorio<exportacaodocumento_destino_parametro>
    {
        public exportacaodocumento_destino_parametroRepositorio(Action<string> pProcedureLog) : base(pProcedureLog) { }
        public exportacaodocumento_destino_parametroRepositorio(DbContext ctx) : base(ctx) { }
    }
}
