/*
 * Binds the generic Repositorio base to importacaoedi_campo_tabela_valor and adds no members; one
 * constructor forwards a string log callback, the other an existing DbContext, to the base.
 */
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class importacaoedi_campo_tabela_valorRepositorio : Repositorio<importacaoedi_campo_tabela_valor>
    {
        public importacaoedi_campo_tabela_valorRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public importacaoedi_campo_tabela_valorRepositorio(DbContext ctx) : base(ctx)
        {
        }
    }
}
