/*
 * Binds the generic Repositorio base to gerenciadoratemperatura_configuracao and adds no members;
 * one constructor forwards a string log callback, the other an existing DbContext, to the base.
 */
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class gerenciadoratemperatura_configuracaoRepositorio : Repositorio<gerenciadoratemperatura_configuracao>
    {
        public gerenciadoratemperatura_configuracaoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public gerenciadoratemperatura_configuracaoRepositorio(DbContext ctx) : base(ctx)
        {
        }
    }
}
