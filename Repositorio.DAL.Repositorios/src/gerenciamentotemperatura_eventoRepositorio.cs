/*
 * Typed repository for gerenciamentotemperatura_evento with nothing of its own: all it can do
 * comes from Repositorio, reached through a constructor taking either a log callback or a
 * DbContext.
 */
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class gerenciamentotemperatura_eventoRepositorio : Repositorio<gerenciamentotemperatura_evento>
    {
        public gerenciamentotemperatura_eventoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public gerenciamentotemperatura_eventoRepositorio(DbContext ctx) : base(ctx)
        {
        }
    }
}
