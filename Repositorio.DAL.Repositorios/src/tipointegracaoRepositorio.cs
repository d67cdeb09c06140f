/*
 * Typed repository over tipointegracao rows. It declares only two constructors, which accept a
 * string callback or an existing DbContext.
 */
using System;
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;

namespace Repositorio.DAL.Repositorios
{
    public class tipointegracaoRepositorio : Repositorio<tipointegracao>
    {
        public tipointegracaoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public tipointegracaoRepositorio(System.Data.Entity.DbContext ctx) : base(ctx)
        {
        }
    }
}
