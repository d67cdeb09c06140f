/*
 * Repository for pdf, with constructors that pass a log callback or DbContext to Base.Repositorio.
 */
using System;

namespace Repositorio.DAL.Repositorios
{
    public class pdfRepositorio : Base.Repositorio<Entidades.Repositorios.pdf>
    {
        public pdfRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public pdfRepositorio(System.Data.Entity.DbContext ctx) : base(ctx)
        {
        }
    }
}
