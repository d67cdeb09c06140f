/*
 * Adds a raw SQL lookup for the averbacaoseguro rows that belong to the documents making up one
 * manifest. The manifest is identified by its full key of group, company, branch, unit, number
 * differentiator, series and number. Its composition rows are joined to averbacaoseguro on the
 * document key columns, and the result is then narrowed by event and situation codes.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Text;
using System.Data.SqlClient;

namespace Repositorio.DAL.Repositorios
{
    public class averbacaoseguroRepositorio : DAL.Repositorios.Base.Repositorio<Entidades.Repositorios.averbacaoseguro>
    {
        public averbacaoseguroRepositorio(Action<String> pProcedureLog): base(pProcedureLog) {}
        public averbacaoseguroRepositorio(DbContext ctx) : base(ctx) { }

        public List<Entidades.Repositorios.averbacaoseguro> averbacaoSeguroPendenteErroManifesto(Int32 pGrupo, Int32 pEmpresa, Int32 pFilial, Int32 pUnidade, Int32 pDiferenciadorNumero, Int32 pSerie, Int32 pNumero)
        {
            StringBuilder sql = new StringBuilder();

            sql.Append("SELECT averbacaoseguro.* ");
            sql.Append("FROM averbacaoseguro ");
            // The join uses all seven document key columns plus tipodocumento, so each composition
            // line matches only registrations for that exact document. If the composition lists
            // the same document twice, its registrations come back twice.
            sql.Append("INNER JOIN manifesto_composicao ");
            sql.Append("ON manifesto_composicao.tipodocumento = averbacaoseguro.tipodocumento ");
            sql.Append("AND manifesto_composicao.grupo = averbacaoseguro.grupo ");
            sql.Append("AND manifesto_composicao.empresa = averbacaoseguro.empresa ");
            sql.Append("AND manifesto_composicao.filialdocumento = averbacaoseguro.filialdocumento ");
            sql.Append("AND manifesto_composicao.unidadedocumento = averbacaoseguro.unidadedocumento ");
            sql.Append("AND manifesto_composicao.diferenciadornumerodocumento = averbacaoseguro.diferenciadornumerodocumento ");
            sql.Append("AND manifesto_composicao.seriedocumento = averbacaoseguro.seriedocumento ");
            sql.Append("AND manifesto_composicao.numerodocumento = averbacaoseguro.numerodocumento ");
            // The Int32 keys are formatted straight into the SQL text. For example, pGrupo 1 and
            // pNumero 250 give "manifesto_composicao.grupo = 1" and "manifesto_composicao.numero =
            // 250".
            sql.AppendFormat("WHERE manifesto_composicao.grupo = {0} ", pGrupo);
            sql.AppendFormat("AND manifesto_composicao.empresa = {0} ", pEmpresa);
            sql.AppendFormat("AND manifesto_composicao.filial = {0} ", pFilial);
            sql.AppendFormat("AND manifesto_composicao.unidade = {0} ", pUnidade);
            sql.AppendFormat("AND manifesto_composicao.diferenciadornumero = {0} ", pDiferenciadorNumero);
            sql.AppendFormat("AND manifesto_composicao.serie = {0} ", pSerie);
            sql.AppendFormat("AND manifesto_composicao.numero = {0} ", pNumero);
            sql.Append("AND averbacaoseguro.evento = 1 ");
            sql.Append("AND averbacaoseguro.situacao IN (1, 3) ");

            // SqlQuery maps the result columns to averbacaoseguro by name, and the context does
            // not track the results. An empty list is returned when nothing matches.
            return this.getContext().Database.SqlQuery<Entidades.Repositorios.averbacaoseguro>(sql.ToString(), new object[] { }).ToList();
        }
    }
}
