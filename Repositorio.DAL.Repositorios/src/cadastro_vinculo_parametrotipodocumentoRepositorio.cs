using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    /// <summary>
    /// Typed repository for cadastro_vinculo_parametrotipodocumento entities; all data access comes
    /// from the shared base repository.
    /// </summary>
    public class cadastro_vinculo_parametrotipodocumentoRepositorio : DAL.Repositorios.Base.Repositorio<Entidades.Repositorios.cadastro_vinculo_parametrotipodocumento>
    {
        public cadastro_vinculo_parametrotipodocumentoRepositorio(Action<String> pProcedureLog): base(pProcedureLog) {}
        public cadastro_vinculo_parametrotipodocumentoRepositorio(DbContext ctx) : base(ctx) { }
    }
}
