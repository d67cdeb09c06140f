/*
 * Binds the generic Repositorio base to gerenciamentotemperatura_composicao and adds no members;
 * one constructor forwards a string log callback, the other an existing DbContext, to the base.
 */
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class gerenciamentotemperatura_composicaoRepositorio : Repositorio<gerenciamentotemperatura_composicao>
    {
        public gerenciamentotemperatura_composicaoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public gerenciamentotemperatura_composicaoRepositorio(DbContext ctx) : base(ctx)
        {
        }
    }
}
