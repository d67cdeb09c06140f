using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    /// <summary>
    /// Typed repository for cadastro_vinculo entities; all data access comes from the shared base
    /// repository.
    /// </summary>
    public class cadastro_vinculoRepositorio : DAL.Repositorios.Base.Repositorio<Entidades.Repositorios.cadastro_vinculo>
    {
        public cadastro_vinculoRepositorio(Action<String> pProcedureLog): base(pProcedureLog) {}
        public cadastro_vinculoRepositorio(DbContext ctx) : base(ctx) { }
    }
}
