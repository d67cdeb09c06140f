using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    /// <summary>
    /// Typed repository for cadastrointegracao entities; all data access comes from the shared base
    /// repository.
    /// </summary>
    public class cadastrointegracaoRepositorio : DAL.Repositorios.Base.Repositorio<Entidades.Repositorios.cadastrointegracao>
    {
        public cadastrointegracaoRepositorio(Action<String> pProcedureLog): base(pProcedureLog) {}
        public cadastrointegracaoRepositorio(DbContext ctx) : base(ctx) { }
    }
}
