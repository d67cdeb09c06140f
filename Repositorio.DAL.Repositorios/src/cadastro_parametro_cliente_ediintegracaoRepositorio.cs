using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    /// <summary>
    /// Typed repository for cadastro_parametro_cliente_ediintegracao entities; all data access
    /// comes from the shared base repository.
    /// </summary>
    public class cadastro_parametro_cliente_ediintegracaoRepositorio : DAL.Repositorios.Base.Repositorio<Entidades.Repositorios.cadastro_parametro_cliente_ediintegracao>
    {
        public cadastro_parametro_cliente_ediintegracaoRepositorio(Action<String> pProcedureLog): base(pProcedureLog) {}
        public cadastro_parametro_cliente_ediintegracaoRepositorio(DbContext ctx) : base(ctx) { }
    }
}
