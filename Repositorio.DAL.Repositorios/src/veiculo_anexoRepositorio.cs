/*
 * Repository for veiculo_anexo with behaviour inherited from Base.Repositorio; the two
 * constructors pass on an Action<string> callback or an existing DbContext.
 */
using Repositorio.Entidades.Repositorios;
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class veiculo_anexoRepositorio : Base.Repositorio<veiculo_anexo>
    {
        public veiculo_anexoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public veiculo_anexoRepositorio(DbContext ctx) : base(ctx)
        {
        }
    }
}
