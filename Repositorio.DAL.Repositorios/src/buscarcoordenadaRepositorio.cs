using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    /// <summary>
    /// Typed repository for buscarcoordenada entities; all data access comes from the shared base
    /// repository.
    /// </summary>
    public class buscarcoordenadaRepositorio : DAL.Repositorios.Base.Repositorio<Entidades.Repositorios.buscarcoordenada>
    {
        public buscarcoordenadaRepositorio(Action<String> pProcedureLog): base(pProcedureLog) {}
        public buscarcoordenadaRepositorio(DbContext ctx) : base(ctx) { }
    }
}
