/*
 * Repository for gerardocumentoautomatico_pregerenciamentorisco with no members of its own; both
 * constructors pass their single argument, a log callback or a DbContext, to the generic base.
 */
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class gerardocumentoautomatico_pregerenciamentoriscoRepositorio : Repositorio<gerardocumentoautomatico_pregerenciamentorisco>
    {
        public gerardocumentoautomatico_pregerenciamentoriscoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {

        }
        public gerardocumentoautomatico_pregerenciamentoriscoRepositorio(DbContext ctx) : base(ctx)
        {

        }
    }
}
