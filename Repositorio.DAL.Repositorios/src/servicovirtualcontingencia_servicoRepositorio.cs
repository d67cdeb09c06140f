/*
 * Typed repository for servicovirtualcontingencia_servico rows that relies entirely on
 * Repositorio. Its constructors forward either a string callback or an existing DbContext.
 */
using System;
using Repositorio.DAL.Repositorios.Base;

namespace Repositorio.DAL.Repositorios
{
    public class servicovirtualcontingencia_servicoRepositorio : Repositorio<Entidades.Repositorios.servicovirtualcontingencia_servico>
    {
        public servicovirtualcontingencia_servicoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public servicovirtualcontingencia_servicoRepositorio(System.Data.Entity.DbContext ctx) : base(ctx)
        {
        }
    }
}
