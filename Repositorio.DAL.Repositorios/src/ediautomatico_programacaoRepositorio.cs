/*
 * Gives ediautomatico_programacao the generic Repositorio operations, built either with a logging
 * callback or over a DbContext the caller already holds.
 */
using System;
using System.Data.Entity;
using Repositorio.Entidades.Repositorios;
using Repositorio.DAL.Repositorios.Base;

namespace Repositorio.DAL.Repositorios
{
    public class ediautomatico_programacaoRepositorio : Repositorio<ediautomatico_programacao>
    {
        public ediautomatico_programacaoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog) { }
        public ediautomatico_programacaoRepositorio(DbContext ctx) : base(ctx) { }
    }
}
