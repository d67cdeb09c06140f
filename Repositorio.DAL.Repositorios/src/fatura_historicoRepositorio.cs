/*
 * Computes the next sequenciahistorico for one invoice key; faturaRepositorio.GravaHistorico calls
 * it before inserting a history entry.
 */
using System;
using System.Data.Entity;
using System.Linq;
using Repositorio.Entidades.Repositorios;
using Repositorio.DAL.Repositorios.Base;

namespace Repositorio.DAL.Repositorios
{
    public class fatura_historicoRepositorio : Repositorio<fatura_historico>
    {
        public fatura_historicoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog) { }
        public fatura_historicoRepositorio(DbContext ctx) : base(ctx) { }

        public int BuscaSequencia(int pGrupo,
            int pEmpresa,
            int pFilial,
            int pUnidade,
            int pSequencia)
        {
            String lSQL = "";

            // COALESCE makes an invoice's first entry get 1 instead of NULL; a current maximum of
            // 3 gives 4. An aggregate without GROUP BY always returns one row, so FirstOrDefault's
            // default of 0 is never used.
            lSQL = string.Format("SELECT COALESCE(MAX(sequenciahistorico),0) + 1 FROM fatura_historico WHERE grupo = {0} AND empresa = {1} AND filial = {2} AND unidade = {3} AND sequencia = {4};", pGrupo, pEmpresa, pFilial, pUnidade, pSequencia);

            return Convert.ToInt32(getContext().Database.SqlQuery<int>(lSQL).FirstOrDefault());
        }
    }
}
