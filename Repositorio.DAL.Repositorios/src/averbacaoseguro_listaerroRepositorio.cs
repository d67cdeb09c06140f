using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    /// <summary>
    /// Typed repository for averbacaoseguro_listaerro entities; all data access comes from the
    /// shared base repository.
    /// </summary>
    public class averbacaoseguro_listaerroRepositorio : DAL.Repositorios.Base.Repositorio<Entidades.Repositorios.averbacaoseguro_listaerro>
    {
        public averbacaoseguro_listaerroRepositorio(Action<String> pProcedureLog): base(pProcedureLog) {}
        public averbacaoseguro_listaerroRepositorio(DbContext ctx) : base(ctx) { }
    }
}
