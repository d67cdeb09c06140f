/*
 * Wraps estado_parametrodocumentoeletronico in the generic Repositorio. It is built from a logging
 * callback or over an existing DbContext handed in by the caller.
 */
using System;
using System.Data.Entity;
using Repositorio.Entidades.Repositorios;
using Repositorio.DAL.Repositorios.Base;

namespace Repositorio.DAL.Repositorios
{
    public class estado_parametrodocumentoeletronicoRepositorio : Repositorio<estado_parametrodocumentoeletronico>
    {
        public estado_parametrodocumentoeletronicoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog) { }
        public estado_parametrodocumentoeletronicoRepositorio(DbContext ctx) : base(ctx) { }
    }
}
