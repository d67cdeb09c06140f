/*
 * Repository for cidade that adds nothing to Repositorio<cidade>; its constructors only pass a log
 * callback or a DbContext to the base.
 */
using System;

using System.Data.Entity;
using Repositorio.Entidades.Repositorios;
using Repositorio.DAL.Repositorios.Base;
using System.Data.OleDb;
using Repositorio.Util;


namespace Repositorio.DAL.Repositorios
{
    public class cidadeRepositorio : Repositorio<cidade>
    {
        public cidadeRepositorio(Action<string> pProcedureLog)
            : base(pProcedureLog)
        {

        }
        public cidadeRepositorio(DbContext ctx)
            : base(ctx)
        {
        }

    }
}
