/*
 * Gives importacaoedi_campo_tabela entities a concrete repository class; both constructors only
 * pass their argument, a log callback or a DbContext, to the generic Repositorio base.
 */
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class importacaoedi_campo_tabelaRepositorio : Repositorio<importacaoedi_campo_tabela>
    {
        public importacaoedi_campo_tabelaRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public importacaoedi_campo_tabelaRepositorio(DbContext ctx) : base(ctx)
        {
        }
    }
}
