/*
 * Repository for cidade_parametro that relies wholly on Repositorio<cidade_parametro>; its two
 * constructors forward either a log callback or a DbContext to that base.
 */
using System;

using System.Data.Entity;
using Repositorio.Entidades.Repositorios;
using Repositorio.DAL.Repositorios.Base;
using System.Data.OleDb;
using Repositorio.Util;


namespace Repositorio.DAL.Repositorios
{
    public class cidade_parametroRepositorio : Repositorio<cidade_parametro>
    {
        public cidade_parametroRepositorio(Action<string> pProcedureLog)
            : base(pProcedureLog)
        {

        }
        public cidade_parametroRepositorio(DbContext ctx)
            : base(ctx)
        {
        }

    }
}
