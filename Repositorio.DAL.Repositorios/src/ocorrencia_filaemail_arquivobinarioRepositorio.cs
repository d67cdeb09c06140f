/*
 * Repository for ocorrencia_filaemail_arquivobinario entities that defines no members of its own.
 * Its two constructors pass either an Action<string> callback or a supplied DbContext to the base.
 */
using Repositorio.Entidades.Repositorios;
using Repositorio.DAL.Repositorios.Base;
using System.Data.Entity;
using System;
using System.Linq.Expressions;

namespace Repositorio.DAL.Repositorios
{
    public class ocorrencia_filaemail_arquivobinarioRepositorio : Repositorio<ocorrencia_filaemail_arquivobinario>
    {

        public ocorrencia_filaemail_arquivobinarioRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public ocorrencia_filaemail_arquivobinarioRepositorio(DbContext ctx) : base(ctx)
        {
        }

    }
}
