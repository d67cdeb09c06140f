/*
 * Repository for cidade_ibge with no queries of its own; both constructors forward their argument,
 * a log callback or a DbContext, to Repositorio<cidade_ibge>.
 */
using System;

using System.Data.Entity;
using Repositorio.Entidades.Repositorios;
using Repositorio.DAL.Repositorios.Base;
using System.Data.OleDb;
using Repositorio.Util;


namespace Repositorio.DAL.Repositorios
{
    public class cidade_ibgeRepositorio : Repositorio<cidade_ibge>
    {
        public cidade_ibgeRepositorio(Action<string> pProcedureLog)
            : base(pProcedureLog)
        {

        }
        public cidade_ibgeRepositorio(DbContext ctx)
            : base(ctx)
        {
        }

    }
}
