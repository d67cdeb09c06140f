/*
 * Repository for pagamentoeletronicofrete_arquivo built on Base.Repositorio. It adds
 * GeraSequencia, which returns the next sequenciaarquivo number for one grupo, empresa and
 * sequencia.
 */
using Repositorio.Entidades.Repositorios;
using System;
using System.Linq;
using System.Text;

namespace Repositorio.DAL.Repositorios
{
    public class pagamentoeletronicofrete_arquivoRepositorio : Base.Repositorio<pagamentoeletronicofrete_arquivo>
    {
        public pagamentoeletronicofrete_arquivoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public pagamentoeletronicofrete_arquivoRepositorio(System.Data.Entity.DbContext ctx) : base(ctx)
        {
        }

        /// <summary>
        /// Gerar nova sequencia pra o arquivo
        /// </summary>
        public int GeraSequencia(int pGrupo, int pEmpresa, long pSequenciaPEF)
        {
            try
            {
                StringBuilder sql = new StringBuilder();

                // COALESCE turns the NULL MAX of an empty set into 0, so the first file gets 1. If
                // existing values are 1 and 3, the result is 4.
                sql.AppendFormat("SELECT COALESCE(MAX(sequenciaarquivo),0) + 1 FROM pagamentoeletronicofrete_arquivo WHERE grupo = {0} AND empresa = {1} AND sequencia = {2}", pGrupo, pEmpresa, pSequenciaPEF);

                return getContext().Database.SqlQuery<int>(sql.ToString()).FirstOrDefault();
            }
            finally
            {
                // Dispose runs in finally, so it runs even when the query throws.
                Dispose();
            }
        }
    }
}
