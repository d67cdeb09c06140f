/*
 * Repository for gerardocumentoautomatico_controleemissao with no members of its own; its two
 * constructors hand a log callback or a DbContext to the generic base.
 */
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class gerardocumentoautomatico_controleemissaoRepositorio : Repositorio<gerardocumentoautomatico_controleemissao>
    {
        public gerardocumentoautomatico_controleemissaoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {

        }
        public gerardocumentoautomatico_controleemissaoRepositorio(DbContext ctx) : base(ctx)
        {

        }
    }
}
