/*
 * Wraps exportacaoarquivo_sslprotocols in the generic Repositorio, built from a logging callback
 * or an existing DbContext supplied by the caller.
 */
using System;
using System.Data.Entity;
using Repositorio.Entidades.Repositorios;
using Repositorio.DAL.Repositorios.Base;

namespace Repositorio.DAL.Repositorios
{
    public class exportacaoarquivo_sslprotocolsRepositorio : Repositorio<exportacaoarquivo_sslprotocols>
    {
        public exportacaoarquivo_sslprotocolsRepositorio(Action<string> pProcedureLog) : base(pProcedureLog) { }
        public exportacaoarquivo_sslprotocolsRepositorio(DbContext ctx) : base(ctx) { }
    }
}
