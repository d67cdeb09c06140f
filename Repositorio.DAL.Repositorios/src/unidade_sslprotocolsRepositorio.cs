/*
 * Repository for unidade_sslprotocols relying wholly on Base.Repositorio, with constructors that
 * forward either an Action<string> callback or an existing DbContext.
 */
using Repositorio.Entidades.Repositorios;
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class unidade_sslprotocolsRepositorio : Base.Repositorio<unidade_sslprotocols>
    {
        public unidade_sslprotocolsRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public unidade_sslprotocolsRepositorio(DbContext ctx) : base(ctx)
        {
        }
    }
}
