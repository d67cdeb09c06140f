/*
 * Typed repository for arquivoedi_cnab rows, built either with a logging callback or on an
 * existing DbContext.
 */
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class arquivoedi_cnabRepositorio : DAL.Repositorios.Base.Repositorio<Entidades.Repositorios.arquivoedi_cnab>
    {
        public arquivoedi_cnabRepositorio(Action<String> pProcedureLog): base(pProcedureLog) {}
        public arquivoedi_cnabRepositorio(DbContext ctx) : base(ctx) { }
    }
}
