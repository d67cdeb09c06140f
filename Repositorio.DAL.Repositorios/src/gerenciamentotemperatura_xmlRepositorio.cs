/*
 * Gives gerenciamentotemperatura_xml entities a concrete repository class; both constructors only
 * pass their argument, a log callback or a DbContext, on to the generic base.
 */
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class gerenciamentotemperatura_xmlRepositorio : Repositorio<gerenciamentotemperatura_xml>
    {
        public gerenciamentotemperatura_xmlRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public gerenciamentotemperatura_xmlRepositorio(DbContext ctx) : base(ctx)
        {
        }
    }
}
