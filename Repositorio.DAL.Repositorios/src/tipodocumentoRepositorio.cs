/*
 * Repository for tipodocumento entities with no queries of its own. Both constructors hand a
 * string callback or a DbContext to the base class.
 */
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;
using System;

namespace Repositorio.DAL.Repositorios
{
    public class tipodocumentoRepositorio : Repositorio<tipodocumento>
    {
        public tipodocumentoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public tipodocumentoRepositorio(System.Data.Entity.DbContext ctx) : base(ctx)
        {
        }
    }
}
