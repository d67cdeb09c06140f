using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    /// <summary>
    /// Typed repository for blob_empresa entities; all data access comes from the shared base
    /// repository.
    /// </summary>
    public class blob_empresaRepositorio : DAL.Repositorios.Base.Repositorio<Entidades.Repositorios.blob_empresa>
    {
        public blob_empresaRepositorio(Action<String> pProcedureLog): base(pProcedureLog) {}
        public blob_empresaRepositorio(DbContext ctx) : base(ctx) { }
    }
}
