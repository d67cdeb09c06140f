/*
 * Selects despesaoperacional rows with hand-written SQL in two ways. BuscarDespesasMarcadasUsuario
 * finds expenses that have usuariomarkservico set and are tied to an ordemcompra_item which has a
 * chaveacesso, belongs to an approved order, is not suspended and has no matching
 * notafiscalentrada receipt row. BuscarFilaDespesaOperacional reads entries with situacao 1 from
 * the manutencao queue table and returns the expense each one points to.
 */
using System;
using System.Collections.Generic;

using System.Linq;
using System.Text;
using System.Data.Entity;
using Repositorio.Entidades.Repositorios;
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Util;
using System.Data.OleDb;



namespace Repositorio.DAL.Repositorios
{
    public class despesaoperacionalRepositorio : Repositorio<despesaoperacional>
    {
        public despesaoperacionalRepositorio(Action<string> pProcedureLog)
            : base(pProcedureLog)
        {

        }
        public despesaoperacionalRepositorio(DbContext ctx)
            : base(ctx)
        {
        }

        #region BuscarDespesasAApropriar
        /// <summary>
        /// Joins the expense to its ordemcompra_item, its OrdemCompra header and that item's
        /// Ordemcompra_item_programacaoentrega rows on the shared order key. An expense whose item
        /// has several matching schedule rows can appear once per schedule row.
        /// </summary>
        public List<despesaoperacional> BuscarDespesasMarcadasUsuario(DateTime dtAnteriorBuscar)
        {
            StringBuilder vSQL = new StringBuilder();
            vSQL.Append("SELECT despesaoperacional.* ");
            vSQL.Append("FROM ordemcompra_item ");
            vSQL.Append("INNER JOIN despesaoperacional ON ordemcompra_item.grupo = despesaoperacional.grupo ");
            vSQL.Append("AND ordemcompra_item.empresa = despesaoperacional.empresa ");
            vSQL.Append("AND ordemcompra_item.filial = despesaoperacional.filialordemcompra ");
            vSQL.Append("AND ordemcompra_item.unidade = despesaoperacional.unidadeordemcompra ");
            vSQL.Append("AND ordemcompra_item.diferenciadornumero = despesaoperacional.diferenciadornumeroordemcompra ");
            vSQL.Append("AND ordemcompra_item.numero = despesaoperacional.numeroordemcompra ");
            vSQL.Append("AND ordemcompra_item.sequencia = despesaoperacional.sequenciaitemordemcompra ");
            vSQL.Append("INNER JOIN OrdemCompra ");
            vSQL.Append("ON OrdemCompra.grupo = despesaoperacional.grupo ");
            vSQL.Append("AND OrdemCompra.empresa = despesaoperacional.empresa ");
            vSQL.Append("AND OrdemCompra.filial = despesaoperacional.filialordemcompra ");
            vSQL.Append("AND OrdemCompra.unidade = despesaoperacional.unidadeordemcompra ");
            vSQL.Append("AND OrdemCompra.diferenciadornumero = despesaoperacional.diferenciadornumeroordemcompra ");
            vSQL.Append("AND OrdemCompra.numero = despesaoperacional.numeroordemcompra ");
            vSQL.Append("INNER JOIN Ordemcompra_item_programacaoentrega ");
            vSQL.Append("ON Ordemcompra_item_programacaoentrega.grupo = ordemcompra_item.grupo ");
            vSQL.Append("AND Ordemcompra_item_programacaoentrega.empresa = ordemcompra_item.empresa ");
            vSQL.Append("AND Ordemcompra_item_programacaoentrega.filial = ordemcompra_item.filial ");
            vSQL.Append("AND Ordemcompra_item_programacaoentrega.unidade = ordemcompra_item.unidade ");
            vSQL.Append("AND Ordemcompra_item_programacaoentrega.diferenciadornumero = ordemcompra_item.diferenciadornumero ");
            vSQL.Append("AND Ordemcompra_item_programacaoentrega.numero = ordemcompra_item.numero ");
            vSQL.Append("AND Ordemcompra_item_programacaoentrega.sequencia = ordemcompra_item.sequencia ");
            // COALESCE turns a null semaforo or aprovado into 0, so a null counts as not set and
            // the row is excluded.
            vSQL.Append("WHERE ordemcompra.tipo IN(1, 2) ");
            // Only expenses with usuariomarkservico set, on items with chaveacesso set, pass this
            // filter.
            vSQL.Append("AND despesaoperacional.usuariomarkservico IS NOT NULL ");
            vSQL.Append("AND ordemcompra_item.chaveacesso IS NOT NULL ");
            vSQL.Append("AND COALESCE(ordemcompra.semaforo,0) = 1 ");
            vSQL.Append("AND COALESCE(ordemcompra.aprovado,0) = 1 ");
            // Both the schedule row and the item itself must be unsuspended.
            vSQL.Append("AND Ordemcompra_item_programacaoentrega.dtsuspensao IS NULL ");
            vSQL.Append("AND Ordemcompra_item.dtsuspensao IS NULL ");
            // The subquery yields 1 when any notafiscalentrada_item_ordemcomprarecebida row
            // matches this schedule on every key part, and null otherwise. COALESCE maps null to
            // 0, so the condition keeps only schedules with no such row, which works like NOT
            // EXISTS. LIMIT 1 stops the subquery after the first match.
            vSQL.Append("AND COALESCE((SELECT 1 FROM notafiscalentrada_item_ordemcomprarecebida ");
            vSQL.Append("              WHERE notafiscalentrada_item_ordemcomprarecebida.grupo = Ordemcompra_item_programacaoentrega.grupo ");
            vSQL.Append("              AND notafiscalentrada_item_ordemcomprarecebida.empresa = Ordemcompra_item_programacaoentrega.empresa ");
            vSQL.Append("              AND notafiscalentrada_item_ordemcomprarecebida.filialordemcompra = Ordemcompra_item_programacaoentrega.filial ");
            vSQL.Append("              AND notafiscalentrada_item_ordemcomprarecebida.unidadeordemcompra = Ordemcompra_item_programacaoentrega.unidade ");
            vSQL.Append("              AND notafiscalentrada_item_ordemcomprarecebida.diferenciadornumeroordemcompra = Ordemcompra_item_programacaoentrega.diferenciadornumero ");
            vSQL.Append("              AND notafiscalentrada_item_ordemcomprarecebida.numeroordemcompra = Ordemcompra_item_programacaoentrega.numero ");
            vSQL.Append("              AND notafiscalentrada_item_ordemcomprarecebida.sequenciaitemordemcompra = Ordemcompra_item_programacaoentrega.sequencia ");
            vSQL.Append("              AND notafiscalentrada_item_ordemcomprarecebida.sequenciaprogramacaoentregaordemcompra = Ordemcompra_item_programacaoentrega.sequenciaprogramacaoentrega limit 1),0) = 0 ");

            return getContext().Database.SqlQuery<despesaoperacional>(vSQL.ToString()).ToList();
        }


        /// <summary>
        /// Each queue entry with situacao 1 yields its expense, matched by id, so an expense queued
        /// more than once is returned once per entry.
        /// </summary>
        public List<despesaoperacional> BuscarFilaDespesaOperacional(DateTime dtAnteriorBuscar)
        {
            StringBuilder vSQL = new StringBuilder();
            vSQL.Append("SELECT despesaoperacional.* ");
            vSQL.Append("FROM manutencao.filadespesaoperacional ");
            vSQL.Append("INNER JOIN despesaoperacional ON despesaoperacional.id = manutencao.filadespesaoperacional.iddespesaoperacional ");
            vSQL.Append("WHERE manutencao.filadespesaoperacional.situacao = 1 ");
            // The entry's last change date is dtalt, or dtinc when dtalt is null. Only the day
            // part of dtAnteriorBuscar is written, so entries from that whole day onward qualify.
            vSQL.AppendFormat("AND COALESCE(manutencao.filadespesaoperacional.dtalt,manutencao.filadespesaoperacional.dtinc) >= '{0}' ", dtAnteriorBuscar.ToString("yyyy-MM-dd"));


            return getContext().Database.SqlQuery<despesaoperacional>(vSQL.ToString()).ToList();
        }


        #endregion
    }
}
