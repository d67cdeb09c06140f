/*
 * Binds the generic Repositorio base to gerenciadoradocumentalveiculo_dpvat and adds no members;
 * one constructor forwards a string log callback, the other an existing DbContext, to the base.
 */
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class gerenciadoradocumentalveiculo_dpvatRepositorio : Repositorio<gerenciadoradocumentalveiculo_dpvat>
    {
        public gerenciadoradocumentalveiculo_dpvatRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public gerenciadoradocumentalveiculo_dpvatRepositorio(DbContext ctx) : base(ctx)
        {
        }

    }
}
