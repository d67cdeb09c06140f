/*
 * Binds the generic Repositorio base to integracaointechlog_programacaoembarque and adds no
 * members; one constructor forwards a string log callback, the other an existing DbContext, to the
 * base.
 */
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class integracaointechlog_programacaoembarqueRepositorio : Repositorio<integracaointechlog_programacaoembarque>
    {
        public integracaointechlog_programacaoembarqueRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public integracaointechlog_programacaoembarqueRepositorio(DbContext ctx) : base(ctx)
        {
        }
    }
}
