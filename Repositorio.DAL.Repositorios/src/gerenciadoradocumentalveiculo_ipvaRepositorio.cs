/*
 * Typed repository for gerenciadoradocumentalveiculo_ipva with nothing of its own: all it can do
 * comes from Repositorio, reached through a constructor taking either a log callback or a
 * DbContext.
 */
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class gerenciadoradocumentalveiculo_ipvaRepositorio : Repositorio<gerenciadoradocumentalveiculo_ipva>
    {
        public gerenciadoradocumentalveiculo_ipvaRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public gerenciadoradocumentalveiculo_ipvaRepositorio(DbContext ctx) : base(ctx)
        {
        }

    }
}
