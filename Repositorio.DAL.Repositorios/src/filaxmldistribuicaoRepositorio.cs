/*
 * Repository for filaxmldistribuicao that only forwards a log callback or an existing DbContext to
 * the generic base class.
 */
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class filaxmldistribuicaoRepositorio : Repositorio<filaxmldistribuicao>
    {
        public filaxmldistribuicaoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {

        }
        public filaxmldistribuicaoRepositorio(DbContext ctx) : base(ctx)
        {

        }
    }
}
