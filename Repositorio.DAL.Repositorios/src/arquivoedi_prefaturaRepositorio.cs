/*
 * Typed repository for arquivoedi_prefatura rows, constructed either from a logging callback or
 * from an existing DbContext.
 */
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class arquivoedi_prefaturaRepositorio : DAL.Repositorios.Base.Repositorio<Entidades.Repositorios.arquivoedi_prefatura>
    {
        public arquivoedi_prefaturaRepositorio(Action<String> pProcedureLog): base(pProcedureLog) {}
        public arquivoedi_prefaturaRepositorio(DbContext ctx) : base(ctx) { }
    }
}
