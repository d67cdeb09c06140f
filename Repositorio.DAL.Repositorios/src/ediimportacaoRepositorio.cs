/*
 * Inherits all data access for ediimportacao from Repositorio, constructed with a log callback or
 * an existing DbContext.
 */
using System;
using System.Data.Entity;
using Repositorio.Entidades.Repositorios;
using Repositorio.DAL.Repositorios.Base;

namespace Repositorio.DAL.Repositorios
{
    public class ediimportacaoRepositorio : Repositorio<ediimportacao>
    {
        public ediimportacaoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog) { }
        public ediimportacaoRepositorio(DbContext ctx) : base(ctx) { }
    }
}
