/*
 * Gives gerenciadoratemperatura entities a concrete repository class; both constructors only pass
 * their argument, a log callback or a DbContext, to the generic base.
 */
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class gerenciadoratemperaturaRepositorio : Repositorio<gerenciadoratemperatura>
    {
        public gerenciadoratemperaturaRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public gerenciadoratemperaturaRepositorio(DbContext ctx) : base(ctx)
        {
        }
    }
}
