/*
 * Selects, for one grupo and empresa, the IR11 manifestacaodestinatario rows flagged
 * gerarnotafiscalentradaautomatica and with no numerodocumentovinculado, whose latest qualifying
 * type-141 event has one of two listed codes and whose filial parameters allow it. One raw SQL
 * query on the base class's context joins each row to that event and to its
 * manifestacaodestinatario_parametro row, then filters. The repository disposes itself in a
 * finally block once the rows are read.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Migrations;
using System.Data.Entity;
using System.Linq;
using Repositorio.DAL.Repositorios.Base;
using System.Linq.Expressions;
using Repositorio.Entidades.Repositorios;
using System.Text;

namespace Repositorio.DAL.Repositorios
{
    public class manifestacaodestinatarioRepositorio : Repositorio<manifestacaodestinatario>
    {
		public manifestacaodestinatarioRepositorio(Action<string> pProcedureLog) : base(pProcedureLog) { }
        public manifestacaodestinatarioRepositorio(System.Data.Entity.DbContext ctx) : base(ctx) { }

        /// <summary>
        /// Returns matches oldest first by dtemissao; dtAnteriorBuscar is cut to its date, so a
        /// value at 15:30 still includes everything issued from midnight of that day. A row with no
        /// parametro row for its filial is dropped by the inner join.
        /// </summary>
        public List<manifestacaodestinatario> BuscarDocumentoGerar(int pGrupo, int pEmpresa, DateTime dtAnteriorBuscar)
        {
            try
            {
                StringBuilder sql = new StringBuilder();
                sql.Append("SELECT manifestacaodestinatario.* ");
                sql.Append("FROM manifestacaodestinatario ");
                sql.Append("INNER JOIN documentoeletronicoeventoregistrado ON documentoeletronicoeventoregistrado.tipodocumento = 141 ");
                sql.Append("AND documentoeletronicoeventoregistrado.numerosequenciadocumento = manifestacaodestinatario.sequencia ");
                // The subquery takes the highest event sequencia among those with situacaoevento
                // 3, or 2 with codigostatusresposta 573, so only that one event is joined. If no
                // event qualifies, MAX yields null, the equality fails, and the document is
                // dropped.
                sql.Append("AND documentoeletronicoeventoregistrado.sequencia = (SELECT MAX(documentoeletronicoeventoregistrado.sequencia) ");
                sql.Append("                                                     FROM documentoeletronicoeventoregistrado ");
                sql.Append("                                                     WHERE documentoeletronicoeventoregistrado.tipodocumento = 141 ");
                sql.Append("                                                     AND documentoeletronicoeventoregistrado.numerosequenciadocumento = manifestacaodestinatario.sequencia ");
                sql.Append("                                                     AND (documentoeletronicoeventoregistrado.situacaoevento = 3 OR (documentoeletronicoeventoregistrado.situacaoevento = 2 AND documentoeletronicoeventoregistrado.codigostatusresposta IN (573)))) ");
                sql.Append("INNER JOIN ixlanor.manifestacaodestinatario_parametro ON ixlanor.manifestacaodestinatario_parametro.grupo = manifestacaodestinatario.grupo ");
                sql.Append("AND ixlanor.manifestacaodestinatario_parametro.empresa = manifestacaodestinatario.empresa ");
                sql.Append("AND ixlanor.manifestacaodestinatario_parametro.filial = manifestacaodestinatario.filial ");
                sql.AppendFormat("WHERE manifestacaodestinatario.grupo = {0} ", pGrupo);
                sql.AppendFormat("AND manifestacaodestinatario.empresa = {0} ", pEmpresa);
                sql.AppendFormat("AND manifestacaodestinatario.dtemissao >= '{0}' ", dtAnteriorBuscar.ToString("yyyy-MM-dd"));
                // COALESCE treats a null numerodocumentovinculado like 0, so both unlinked states
                // pass and any other value excludes the row.
                sql.Append("AND COALESCE(manifestacaodestinatario.numerodocumentovinculado,0) = 0 ");
                sql.Append("AND manifestacaodestinatario.tiporegistro = 'IR11' ");
                sql.Append("AND manifestacaodestinatario.gerarnotafiscalentradaautomatica = 1 ");
                // Applied only to the joined latest event: if an earlier qualifying event had
                // 210200 but the latest one has another code, the document is excluded.
                sql.Append("AND documentoeletronicoeventoregistrado.documentoeletronicoevento IN (210200,210210) ");
                // Reads the filial's notafiscalentradaautomatico: 1 always passes; 3 passes only
                // when an ordemcompra exists with the same grupo, empresa and filial,
                // cnpjcpffornecedor equal to cnpjcpfcodigoemissor, situacao 2 and semaforo 1. Any
                // other value, null included, excludes the row.
                sql.Append("AND CASE WHEN ixlanor.manifestacaodestinatario_parametro.notafiscalentradaautomatico = 1 THEN TRUE ");
                sql.Append("    ELSE ");
                sql.Append("        CASE WHEN ixlanor.manifestacaodestinatario_parametro.notafiscalentradaautomatico = 3 THEN ");
                sql.Append("            EXISTS (SELECT 0 FROM ordemcompra ");
                sql.Append("                    WHERE ordemcompra.grupo = manifestacaodestinatario.grupo ");
                sql.Append("                    AND ordemcompra.empresa = manifestacaodestinatario.empresa ");
                sql.Append("                    AND ordemcompra.filial = manifestacaodestinatario.filial ");
                sql.Append("                    AND ordemcompra.cnpjcpffornecedor = manifestacaodestinatario.cnpjcpfcodigoemissor ");
                sql.Append("                    AND ordemcompra.situacao = 2 ");
                sql.Append("                    AND ordemcompra.semaforo = 1) ");
                sql.Append("        ELSE FALSE ");
                sql.Append("        END ");
                sql.Append("    END ");
                sql.Append(" ORDER BY manifestacaodestinatario.dtemissao ASC ");

                return getContext().Database.SqlQuery<manifestacaodestinatario>(sql.ToString()).ToList<manifestacaodestinatario>();
            }
            finally {
                // Runs after ToList has read every row, and also when the query throws, so the
                // repository is disposed whatever the outcome.
                this.Dispose();
            }
        }
    }
}
