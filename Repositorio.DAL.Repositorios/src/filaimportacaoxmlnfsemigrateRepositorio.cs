/*
 * Repository for filaimportacaoxmlnfsemigrate with no members of its own; its constructors pass
 * either a log callback or a DbContext to the base.
 */
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class filaimportacaoxmlnfsemigrateRepositorio : Repositorio<filaimportacaoxmlnfsemigrate>
    {
        public filaimportacaoxmlnfsemigrateRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {

        }
        public filaimportacaoxmlnfsemigrateRepositorio(DbContext ctx) : base(ctx)
        {

        }
    }
}
