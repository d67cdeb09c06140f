/*
 * Typed repository for rastreadora_urlwebservice. It declares only two constructors, which forward
 * a string callback or a DbContext to the base class.
 */
using System;
using Repositorio.DAL.Repositorios.Base;

namespace Repositorio.DAL.Repositorios
{
    public class rastreadora_urlwebserviceRepositorio : Repositorio<Entidades.Repositorios.rastreadora_urlwebservice>
    {
        public rastreadora_urlwebserviceRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public rastreadora_urlwebserviceRepositorio(System.Data.Entity.DbContext ctx) : base(ctx)
        {
        }
    }
}
