/*
 * Repository for gerarcoletaautomatico with no members of its own; both constructors pass a log
 * callback or a DbContext to the base.
 */
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class gerarcoletaautomaticoRepositorio : Repositorio<gerarcoletaautomatico>
    {
        public gerarcoletaautomaticoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {

        }
        public gerarcoletaautomaticoRepositorio(DbContext ctx) : base(ctx)
        {

        }
    }
}
