/*
 * Queries contaapagar rows with hand-written SQL. PagamentosPEF walks from a
 * pagamentoeletronicofrete row through its composition lines, the manifesto rows those lines cite
 * and their afretamento, then on to the payables composed from that afretamento, with an optional
 * filter on payment date. ConsultarMarcados lists one branch's payables whose usuariomark equals a
 * given value. Every value is an int or a long formatted into the SQL text.
 */
using System;
using System.Collections.Generic;

using System.Linq;
using System.Text;
using System.Data.Entity;
using Repositorio.Entidades.Repositorios;
using Repositorio.DAL.Repositorios.Base;
using System.Data.OleDb;
using Repositorio.Util;



namespace Repositorio.DAL.Repositorios
{
    public class contaapagarRepositorio : Repositorio<contaapagar>
    {
        public contaapagarRepositorio(Action<string> pProcedureLog)
            : base(pProcedureLog)
        {

        }
        public contaapagarRepositorio(DbContext ctx)
            : base(ctx)
        {
        }

        /// <summary>
        /// All joins are inner, so a payment with no manifesto, no afretamento or no payable
        /// composition returns an empty list. A payable reached through more than one manifesto
        /// comes back once per path.
        /// </summary>
        public List<contaapagar> PagamentosPEF(int pGrupo, int pEmpresa, long pSequenciaPEF, int pSituacao)
        {
            StringBuilder vSQL = new StringBuilder();
            vSQL.Append("SELECT contaapagar.* ");
            vSQL.Append("FROM pagamentoeletronicofrete ");
            vSQL.Append("JOIN Pagamentoeletronicofrete_composicao ON pagamentoeletronicofrete.grupo = Pagamentoeletronicofrete_composicao.grupo ");
            vSQL.Append("AND pagamentoeletronicofrete.empresa = Pagamentoeletronicofrete_composicao.empresa ");
            vSQL.Append("AND pagamentoeletronicofrete.sequencia = Pagamentoeletronicofrete_composicao.sequencia ");
            // Only composition lines with tipodocumento 23 are followed to manifesto, which is
            // matched on the seven-part document key.
            vSQL.Append("AND Pagamentoeletronicofrete_composicao.tipodocumento = 23 ");
            vSQL.Append("JOIN MANIFESTO ON Pagamentoeletronicofrete_composicao.grupodocumento = manifesto.grupo ");
            vSQL.Append("AND Pagamentoeletronicofrete_composicao.empresadocumento = manifesto.empresa ");
            vSQL.Append("AND Pagamentoeletronicofrete_composicao.filialdocumento = manifesto.filial ");
            vSQL.Append("AND Pagamentoeletronicofrete_composicao.unidadedocumento = manifesto.unidade ");
            vSQL.Append("AND Pagamentoeletronicofrete_composicao.diferenciadornumerodocumento = manifesto.diferenciadornumero ");
            vSQL.Append("AND Pagamentoeletronicofrete_composicao.seriedocumento = manifesto.serie ");
            vSQL.Append("AND Pagamentoeletronicofrete_composicao.numerodocumento = manifesto.numero ");
            vSQL.Append("JOIN afretamento ON manifesto.grupo = afretamento.grupo ");
            vSQL.Append("AND manifesto.empresa = afretamento.empresa ");
            // The manifesto points to its afretamento through its own filialafretamento,
            // unidadeafretamento, diferenciadornumeroafretamento and numeroafretamento columns.
            vSQL.Append("AND manifesto.filialafretamento = afretamento.filial ");
            vSQL.Append("AND manifesto.unidadeafretamento = afretamento.unidade ");
            vSQL.Append("AND manifesto.diferenciadornumeroafretamento = afretamento.diferenciadornumero ");
            vSQL.Append("AND manifesto.numeroafretamento = afretamento.numero ");
            vSQL.Append("JOIN contaapagar_composicao ON contaapagar_composicao.grupodocumentoorigem = afretamento.grupo ");
            vSQL.Append("AND contaapagar_composicao.empresadocumentoorigem = afretamento.Empresa ");
            vSQL.Append("AND contaapagar_composicao.filialdocumentoorigem = afretamento.Filial ");
            vSQL.Append("AND contaapagar_composicao.unidadedocumentoorigem = afretamento.Unidade ");
            vSQL.Append("AND contaapagar_composicao.diferenciadornumerodocumentoorigem = afretamento.diferenciadornumero ");
            vSQL.Append("AND contaapagar_composicao.numerosequenciadocumentoorigem = afretamento.Numero ");
            // Payable composition lines whose origin is that afretamento, with tipodocumentoorigem
            // 24, link to the payable header by grupo, empresa, filial, unidade and sequencia.
            vSQL.Append("AND contaapagar_composicao.tipodocumentoorigem = 24 ");
            vSQL.Append("JOIN contaapagar ON contaapagar.grupo = contaapagar_composicao.grupo ");
            vSQL.Append("AND contaapagar.empresa = contaapagar_composicao.empresa ");
            vSQL.Append("AND contaapagar.filial = contaapagar_composicao.filial ");
            vSQL.Append("AND contaapagar.unidade = contaapagar_composicao.unidade ");
            vSQL.Append("AND contaapagar.sequencia = contaapagar_composicao.sequencia ");
            // The payment is identified by grupo, empresa and sequencia; pSequenciaPEF is a long
            // and is written as its decimal digits.
            vSQL.AppendFormat("WHERE pagamentoeletronicofrete.grupo = {0} ", pGrupo);
            vSQL.AppendFormat("AND pagamentoeletronicofrete.empresa = {0} ", pEmpresa);
            vSQL.AppendFormat("AND pagamentoeletronicofrete.sequencia = {0} ", pSequenciaPEF);
            // A pSituacao of 1 keeps paid rows (dtpagamento set) and 2 keeps unpaid ones. Any
            // other value adds no filter, so both kinds are returned.
            if (pSituacao == 1)
                vSQL.Append("AND contaapagar.dtpagamento IS NOT NULL ");
            else if(pSituacao == 2)
                vSQL.Append("AND contaapagar.dtpagamento IS NULL ");
            var result = getContext().Database.SqlQuery<contaapagar>(vSQL.ToString()).ToList();
            return result;
        }

        /// <summary>
        /// Filters on grupo, empresa, filial, unidade and usuariomark; a value that matches no rows
        /// returns an empty list.
        /// </summary>
        public List<contaapagar> ConsultarMarcados(int pGrupo, int pEmpresa, int pFilial, int pUnidade, int pUsuarioMark)
        {
            StringBuilder vSQL = new StringBuilder();
            vSQL.Append("SELECT contaapagar.* ");
            vSQL.Append("FROM contaapagar ");
            vSQL.AppendFormat("WHERE contaapagar.grupo = {0} ", pGrupo);
            vSQL.AppendFormat("AND contaapagar.empresa = {0} ", pEmpresa);
            vSQL.AppendFormat("AND contaapagar.filial = {0} ", pFilial);
            vSQL.AppendFormat("AND contaapagar.unidade = {0} ", pUnidade);
            vSQL.AppendFormat("AND contaapagar.usuariomark = {0} ", pUsuarioMark);
            var result = getContext().Database.SqlQuery<contaapagar>(vSQL.ToString()).ToList();
            return result;
        }

    }
}
