/*
 * Typed repository for arquivoedi_documento_nota rows, constructed either from a logging callback
 * or from an existing DbContext.
 */
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class arquivoedi_documento_notaRepositorio : DAL.Repositorios.Base.Repositorio<Entidades.Repositorios.arquivoedi_documento_nota>
    {
        public arquivoedi_documento_notaRepositorio(Action<String> pProcedureLog): base(pProcedureLog) {}
        public arquivoedi_documento_notaRepositorio(DbContext ctx) : base(ctx) { }
    }
}
