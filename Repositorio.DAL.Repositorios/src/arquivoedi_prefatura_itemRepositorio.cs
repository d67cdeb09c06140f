/*
 * Typed repository for arquivoedi_prefatura_item rows, constructed either from a logging callback
 * or from an existing DbContext.
 */
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class arquivoedi_prefatura_itemRepositorio : DAL.Repositorios.Base.Repositorio<Entidades.Repositorios.arquivoedi_prefatura_item>
    {
        public arquivoedi_prefatura_itemRepositorio(Action<String> pProcedureLog): base(pProcedureLog) {}
        public arquivoedi_prefatura_itemRepositorio(DbContext ctx) : base(ctx) { }
    }
}
