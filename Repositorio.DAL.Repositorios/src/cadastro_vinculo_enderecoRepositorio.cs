using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    /// <summary>
    /// Typed repository for cadastro_vinculo_endereco entities; all data access comes from the
    /// shared base repository.
    /// </summary>
    public class cadastro_vinculo_enderecoRepositorio : DAL.Repositorios.Base.Repositorio<Entidades.Repositorios.cadastro_vinculo_endereco>
    {
        public cadastro_vinculo_enderecoRepositorio(Action<String> pProcedureLog): base(pProcedureLog) {}
        public cadastro_vinculo_enderecoRepositorio(DbContext ctx) : base(ctx) { }
    }
}
