using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    /// <summary>
    /// Typed repository for cadastro_cartao entities; all data access comes from the shared base
    /// repository.
    /// </summary>
    public class cadastro_cartaoRepositorio : DAL.Repositorios.Base.Repositorio<Entidades.Repositorios.cadastro_cartao>
    {
        public cadastro_cartaoRepositorio(Action<String> pProcedureLog): base(pProcedureLog) {}
        public cadastro_cartaoRepositorio(DbContext ctx) : base(ctx) { }
    }
}
