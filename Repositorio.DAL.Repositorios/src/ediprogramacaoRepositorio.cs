/*
 * Inherits all data access for ediprogramacao from Repositorio, constructed with a log callback or
 * an existing DbContext.
 */
using System;
using System.Data.Entity;
using Repositorio.Entidades.Repositorios;
using Repositorio.DAL.Repositorios.Base;

namespace Repositorio.DAL.Repositorios
{
    public class ediprogramacaoRepositorio : Repositorio<ediprogramacao>
    {
        public ediprogramacaoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog) { }
        public ediprogramacaoRepositorio(DbContext ctx) : base(ctx) { }
    }
}
