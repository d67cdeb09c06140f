using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    /// <summary>
    /// Typed repository for ixlanor_empresa_configuracao entities; all data access comes from the
    /// shared base repository.
    /// </summary>
    public class ixlanor_empresa_configuracaoRepositorio : DAL.Repositorios.Base.Repositorio<Entidades.Repositorios.ixlanor_empresa_configuracao>
    {
        public ixlanor_empresa_configuracaoRepositorio(Action<String> pProcedureLog): base(pProcedureLog) {}
        public ixlanor_empresa_configuracaoRepositorio(DbContext ctx) : base(ctx) { }
    }
}
