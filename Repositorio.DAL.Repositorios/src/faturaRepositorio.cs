/*
 * Queries fatura invoices with raw SQL on the DbContext and records their history.
 * BuscarFaturaDocumento reaches an invoice from an origin document through fatura_composicao,
 * BuscarFaturaByPK uses the five-part key, and BuscarFaturaByNossoNumero uses banco and
 * nossonumero; each returns null when nothing matches. GravaHistorico opens a fatura_historico
 * repository on the same context, takes the next history number from it, then adds and saves the
 * entry.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Text;
using Repositorio.Entidades.Repositorios;
using Repositorio.DAL.Repositorios.Base;

namespace Repositorio.DAL.Repositorios
{
    public class faturaRepositorio : Repositorio<fatura>
    {
        public faturaRepositorio(Action<string> pProcedureLog) : base(pProcedureLog) { }
        public faturaRepositorio(DbContext ctx) : base(ctx) { }

        /// <summary>
        /// Matches composition rows on every origin-document field. Only invoices with
        /// dtcancelamento IS NULL are joined; in an INNER JOIN that condition filters the same way
        /// a WHERE clause would.
        /// </summary>
        public fatura BuscarFaturaDocumento(int pTipoDocumento,
             int pGrupo,
             int pEmpresa,
             int pFilial,
             int pUnidade,
             int pDiferenciadorNumero,
             int pSerie,
             int pNumero,
             string pCnpjCpfCodigoEmissor)
        {

            StringBuilder lSQL = new StringBuilder();
            // Holds values for SqlQuery to bind. The integer filters are formatted into the text
            // by AppendFormat. The emitter placeholder is added with plain Append, so its {0}
            // survives as the first and only bound parameter.
            List<object> lParametros = new List<object>();

            lSQL.Append("SELECT DISTINCT fatura.* ");
            lSQL.Append("FROM fatura_composicao ");
            lSQL.Append("INNER JOIN fatura ");
            lSQL.Append("ON  fatura.grupo = fatura_composicao.grupo ");
            lSQL.Append("AND fatura.empresa = fatura_composicao.empresa ");
            lSQL.Append("AND fatura.filial = fatura_composicao.filial ");
            lSQL.Append("AND fatura.unidade = fatura_composicao.unidade ");
            lSQL.Append("AND fatura.sequencia = fatura_composicao.sequencia ");
            lSQL.Append("AND fatura.dtcancelamento IS NULL ");
            lSQL.AppendFormat("WHERE  fatura_composicao.tipodocumentoorigem = {0} ", pTipoDocumento);
            lSQL.AppendFormat("AND fatura_composicao.grupodocumentoorigem = {0} ", pGrupo);
            lSQL.AppendFormat("AND fatura_composicao.empresadocumentoorigem = {0} ", pEmpresa);
            lSQL.AppendFormat("AND fatura_composicao.filialdocumentoorigem = {0} ", pFilial);
            lSQL.AppendFormat("AND fatura_composicao.unidadedocumentoorigem = {0} ", pUnidade);
            lSQL.AppendFormat("AND fatura_composicao.diferenciadornumerodocumentoorigem = {0} ", pDiferenciadorNumero);
            lSQL.AppendFormat("AND fatura_composicao.seriedocumentoorigem = {0} ", pSerie);
            lSQL.AppendFormat("AND fatura_composicao.numerosequenciadocumentoorigem = {0} ", pNumero);
            // The emitter code is compared only for document type 13. For any other type
            // pCnpjCpfCodigoEmissor is ignored and lParametros stays empty.
            if (pTipoDocumento == 13)
            {
                lSQL.Append("AND fatura_composicao.cnpjcpfcodigoemissordocumentoorigem = {0} ");
                lParametros.Add(pCnpjCpfCodigoEmissor ?? string.Empty);
            }
            lSQL.Append("ORDER BY fatura.dtinc ");
            // With ORDER BY fatura.dtinc, LIMIT 1 picks the matching invoice with the lowest
            // dtinc. DISTINCT collapses duplicates when several composition rows of one invoice
            // match.
            lSQL.Append("LIMIT 1 ");

            return getContext().Database.SqlQuery<fatura>(lSQL.ToString(), lParametros.ToArray()).ToList().FirstOrDefault();
        }

        /// <summary>
        /// Looks up by grupo, empresa, filial, unidade and sequencia formatted into the text. It
        /// gives null when no invoice has that key.
        /// </summary>
        public fatura BuscarFaturaByPK(int pGrupo,
            int pEmpresa,
            int pFilial,
            int pUnidade,
            int pSequencia)
        {

            StringBuilder lSQL = new StringBuilder();

            lSQL.Append("SELECT DISTINCT fatura.* ");
            lSQL.Append("FROM fatura ");
            lSQL.AppendFormat("WHERE  fatura.grupo = {0} ", pGrupo);
            lSQL.AppendFormat("AND fatura.empresa = {0} ", pEmpresa);
            lSQL.AppendFormat("AND fatura.filial = {0} ", pFilial);
            lSQL.AppendFormat("AND fatura.unidade = {0} ", pUnidade);
            lSQL.AppendFormat("AND fatura.sequencia = {0} ", pSequencia);

            return getContext().Database.SqlQuery<fatura>(lSQL.ToString()).ToList().FirstOrDefault();
        }

        public fatura BuscarFaturaByNossoNumero(int pbanco,
            string pNossoNumro)
        {

            StringBuilder lSQL = new StringBuilder();

            lSQL.Append("SELECT DISTINCT fatura.* ");
            lSQL.Append("FROM fatura ");
            lSQL.AppendFormat("WHERE fatura.banco = {0} ", pbanco);
            // banco is formatted into the text, while nossonumero stays as the bound {0} because
            // it is appended without formatting. A null pNossoNumro is compared as an empty
            // string.
            lSQL.Append("AND fatura.nossonumero = {0} ");

            return getContext().Database.SqlQuery<fatura>(lSQL.ToString(), pNossoNumro ?? string.Empty).ToList().FirstOrDefault();
        }

        /// <summary>
        /// pFatura is dereferenced, so it must not be null. Its key fields are copied to the new
        /// history row.
        /// </summary>
        public void GravaHistorico(fatura pFatura, string pcDescricao)
        {
            fatura_historico lHistorico = new fatura_historico();
            fatura_historicoRepositorio lRepositorioHistorico = new fatura_historicoRepositorio(getContext());
            lHistorico.grupo = pFatura.grupo;
            lHistorico.empresa = pFatura.empresa;
            lHistorico.filial = pFatura.filial;
            lHistorico.unidade = pFatura.unidade;
            lHistorico.sequencia = pFatura.sequencia;
            // The number is MAX(sequenciahistorico)+1 for this invoice, read before the insert.
            // For example, existing numbers 1 to 3 give 4, and none gives 1.
            lHistorico.sequenciahistorico = lRepositorioHistorico.BuscaSequencia(pFatura.grupo,
                                        pFatura.empresa,
                                        pFatura.filial,
                                        pFatura.unidade,
                                        pFatura.sequencia);
            // usuarioinclusao is fixed at 1. dtinc keeps the full local clock value.
            lHistorico.usuarioinclusao = 1;
            lHistorico.descricao = pcDescricao;
            lHistorico.dtinc = DateTime.Now;

            lRepositorioHistorico.Adicionar(lHistorico);
            lRepositorioHistorico.SaveAll();
        }
    }
}
