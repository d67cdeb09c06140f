/*
 * Repository for rastreadora_veiculo entities that adds no queries. It has only constructors that
 * pass a string callback or a DbContext to Repositorio.
 */
using System;
using Repositorio.DAL.Repositorios.Base;

namespace Repositorio.DAL.Repositorios
{
    public class rastreadora_veiculoRepositorio : Repositorio<Entidades.Repositorios.rastreadora_veiculo>
    {
        public rastreadora_veiculoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public rastreadora_veiculoRepositorio(System.Data.Entity.DbContext ctx) : base(ctx)
        {
        }
    }
}
