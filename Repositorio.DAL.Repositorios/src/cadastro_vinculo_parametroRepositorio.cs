using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    /// <summary>
    /// Typed repository for cadastro_vinculo_parametro entities; all data access comes from the
    /// shared base repository.
    /// </summary>
    public class cadastro_vinculo_parametroRepositorio : DAL.Repositorios.Base.Repositorio<Entidades.Repositorios.cadastro_vinculo_parametro>
    {
        public cadastro_vinculo_parametroRepositorio(Action<String> pProcedureLog): base(pProcedureLog) {}
        public cadastro_vinculo_parametroRepositorio(DbContext ctx) : base(ctx) { }
    }
}
