using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    /// <summary>
    /// Typed repository for cadastro_continua entities; all data access comes from the shared base
    /// repository.
    /// </summary>
    public class cadastro_continuaRepositorio : DAL.Repositorios.Base.Repositorio<Entidades.Repositorios.cadastro_continua>
    {
        public cadastro_continuaRepositorio(Action<String> pProcedureLog): base(pProcedureLog) {}
        public cadastro_continuaRepositorio(DbContext ctx) : base(ctx) { }
    }
}
