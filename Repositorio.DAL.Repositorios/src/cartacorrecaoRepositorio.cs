/*
 * Repository for cartacorrecao with no members beyond two constructors, which forward a log
 * callback or a DbContext to the generic Repositorio base.
 */
using System;

using System.Data.Entity;
using Repositorio.Entidades.Repositorios;
using Repositorio.DAL.Repositorios.Base;
using System.Data.OleDb;
using Repositorio.Util;



namespace Repositorio.DAL.Repositorios
{
    public class cartacorrecaoRepositorio : Repositorio<cartacorrecao>
    {
        public cartacorrecaoRepositorio(Action<string> pProcedureLog)
            : base(pProcedureLog)
        {

        }
        public cartacorrecaoRepositorio(DbContext ctx)
            : base(ctx)
        {
        }

    }
}
