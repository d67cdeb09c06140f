/*
 * Gives gerenciadoradocumentalveiculo entities a concrete repository class; both constructors only
 * pass their single argument, a log callback or a DbContext, on to the generic Repositorio base.
 */
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;
using System;
using System.Data.Entity;
using System.Data.SqlClient;

namespace Repositorio.DAL.Repositorios
{
    public class gerenciadoradocumentalveiculoRepositorio : Repositorio<gerenciadoradocumentalveiculo>
    {
        public gerenciadoradocumentalveiculoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public gerenciadoradocumentalveiculoRepositorio(DbContext ctx) : base(ctx)
        {
        }
    }
}
