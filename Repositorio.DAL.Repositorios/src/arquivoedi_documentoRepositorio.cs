/*
 * Typed repository for arquivoedi_documento rows, constructed either from a logging callback or
 * from an existing DbContext.
 */
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class arquivoedi_documentoRepositorio : DAL.Repositorios.Base.Repositorio<Entidades.Repositorios.arquivoedi_documento>
    {
        public arquivoedi_documentoRepositorio(Action<String> pProcedureLog): base(pProcedureLog) {}
        public arquivoedi_documentoRepositorio(DbContext ctx) : base(ctx) { }
    }
}
