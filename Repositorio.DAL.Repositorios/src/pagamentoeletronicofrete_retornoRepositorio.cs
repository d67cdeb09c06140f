/*
 * Repository for pagamentoeletronicofrete_retorno on Base.Repositorio. GeraSequencia returns the
 * next sequenciaretorno number for one grupo, empresa and sequencia, counted apart from the file
 * numbering.
 */
using Repositorio.Entidades.Repositorios;
using System;
using System.Linq;
using System.Text;

namespace Repositorio.DAL.Repositorios
{
    public class pagamentoeletronicofrete_retornoRepositorio : Base.Repositorio<pagamentoeletronicofrete_retorno>
    {
        public pagamentoeletronicofrete_retornoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public pagamentoeletronicofrete_retornoRepositorio(System.Data.Entity.DbContext ctx) : base(ctx)
        {
        }

        /// <summary>
        /// Gerar nova sequencia pra o arquivo de retorno
        /// </summary>
        public int GeraSequencia(int pGrupo, int pEmpresa, long pSequenciaPEF)
        {
            try
            {
                StringBuilder sql = new StringBuilder();

                // An empty set gives a NULL MAX, which COALESCE makes 0, so the first return gets
                // 1. If existing values are 1 and 2, the result is 3.
                sql.AppendFormat("SELECT COALESCE(MAX(sequenciaretorno),0) + 1 FROM pagamentoeletronicofrete_retorno WHERE grupo = {0} AND empresa = {1} AND sequencia = {2}", pGrupo, pEmpresa, pSequenciaPEF);

                return getContext().Database.SqlQuery<int>(sql.ToString()).FirstOrDefault();
            }
            finally
            {
                // Disposal happens in finally, whether the query succeeds or throws.
                Dispose();
            }
        }
    }
}
