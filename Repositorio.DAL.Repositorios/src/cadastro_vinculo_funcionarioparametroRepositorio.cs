using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    /// <summary>
    /// Typed repository for cadastro_vinculo_funcionarioparametro entities; all data access comes
    /// from the shared base repository.
    /// </summary>
    public class cadastro_vinculo_funcionarioparametroRepositorio : DAL.Repositorios.Base.Repositorio<Entidades.Repositorios.cadastro_vinculo_funcionarioparametro>
    {
        public cadastro_vinculo_funcionarioparametroRepositorio(Action<String> pProcedureLog): base(pProcedureLog) {}
        public cadastro_vinculo_funcionarioparametroRepositorio(DbContext ctx) : base(ctx) { }
    }
}
