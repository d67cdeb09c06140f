/*
 * Inherits all data access for ediexportacao from Repositorio, constructed with a log callback or
 * an existing DbContext.
 */
using System;
using System.Data.Entity;
using Repositorio.Entidades.Repositorios;
using Repositorio.DAL.Repositorios.Base;

namespace Repositorio.DAL.Repositorios
{
    public class ediexportacaoRepositorio : Repositorio<ediexportacao>
    {
        public ediexportacaoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog) { }
        public ediexportacaoRepositorio(DbContext ctx) : base(ctx) { }
    }
}
