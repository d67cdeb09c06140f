/*
 * Repository for coleta that adds no members; the constructors hand a log callback or an existing
 * DbContext to the Repositorio<coleta> base.
 */
using System;

using System.Data.Entity;
using Repositorio.Entidades.Repositorios;
using Repositorio.DAL.Repositorios.Base;
using System.Data.OleDb;
using Repositorio.Util;



namespace Repositorio.DAL.Repositorios
{
    public class coletaRepositorio : Repositorio<coleta>
    {
        public coletaRepositorio(Action<string> pProcedureLog)
            : base(pProcedureLog)
        {

        }
        public coletaRepositorio(DbContext ctx)
            : base(ctx)
        {
        }

    }
}
