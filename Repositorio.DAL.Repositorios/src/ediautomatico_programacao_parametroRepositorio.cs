/*
 * Provides the inherited Repositorio operations for ediautomatico_programacao_parametro rows. It
 * is created from a logging callback or from a DbContext passed in by the caller.
 */
using System;
using System.Data.Entity;
using Repositorio.Entidades.Repositorios;
using Repositorio.DAL.Repositorios.Base;

namespace Repositorio.DAL.Repositorios
{
    public class ediautomatico_programacao_parametroRepositorio : Repositorio<ediautomatico_programacao_parametro>
    {
        public ediautomatico_programacao_parametroRepositorio(Action<string> pProcedureLog) : base(pProcedureLog) { }
        public ediautomatico_programacao_parametroRepositorio(DbContext ctx) : base(ctx) { }
    }
}
