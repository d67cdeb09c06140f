/*
 * Repository for ocorrencia_filaemail entities that adds nothing to the generic base. The
 * constructors forward either an Action<string> callback or an existing DbContext.
 */
using Repositorio.Entidades.Repositorios;
using Repositorio.DAL.Repositorios.Base;
using System.Data.Entity;
using System;
using System.Linq.Expressions;

namespace Repositorio.DAL.Repositorios
{
    public class ocorrencia_filaemailRepositorio : Repositorio<ocorrencia_filaemail>
    {

        public ocorrencia_filaemailRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public ocorrencia_filaemailRepositorio(DbContext ctx) : base(ctx)
        {
        }

    }
}
