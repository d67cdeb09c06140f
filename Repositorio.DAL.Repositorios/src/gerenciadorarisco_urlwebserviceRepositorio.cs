/*
 * Typed repository for gerenciadorarisco_urlwebservice with nothing of its own: all it can do
 * comes from Repositorio, reached through a constructor taking either a log callback or a
 * DbContext.
 */
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;
using System;
using System.Data.Entity;
using System.Data.SqlClient;

namespace Repositorio.DAL.Repositorios
{
    public class gerenciadorarisco_urlwebserviceRepositorio : Repositorio<gerenciadorarisco_urlwebservice>
    {
        public gerenciadorarisco_urlwebserviceRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public gerenciadorarisco_urlwebserviceRepositorio(DbContext ctx) : base(ctx)
        {
        }
    }
}
