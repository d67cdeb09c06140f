/*
 * Runs ixlanor.fnc_rotograma_processar_jsoncercaeletronica with an action, user, group, company,
 * optional filial and unidade, vehicle, sequence and the JSON text pjCercaEletronica. It maps the
 * first returned row to fnc_rotograma_processar_jsoncercaeletronica. The context comes either from
 * the caller or from a new BancoContexto that logs its SQL to a callback, and Dispose disposes it
 * only in the second case.
 */
using System;
using Repositorio.Entidades.Funcoes;
using Repositorio.DAL.Contexto;
using System.Data.Entity;
using System.Linq;
using Repositorio.Entidades;
using Repositorio.Util;
using System.Text;

namespace Repositorio.DAL.Funcoes
{
    public class fnc_rotograma_processar_jsoncercaeletronicaFuncao : IDisposable
    {
        /// <summary>
        /// Marca se o construtor foi chamado indicando o contexto
        /// </summary>
        bool bContextoExterno = false;

        /// <summary>
        /// Entity principal
        /// </summary> 
        public DbContext ctx;

        public fnc_rotograma_processar_jsoncercaeletronicaFuncao(DbContext ctxExterno)
        {
            bContextoExterno = true;
            ctx = ctxExterno;
        }

        public fnc_rotograma_processar_jsoncercaeletronicaFuncao(Action<string> pProcedureLog)
        {
            ctx = new BancoContexto();
            ctx.Database.Log = pProcedureLog;
        }

        public void Dispose()
        {
            if (bContextoExterno)
                return;

            if (ctx != null)
                ctx.Dispose();
        }

        public fnc_rotograma_processar_jsoncercaeletronica Executar(
                    string pcAcao,
                    int pnUsuario,
                    int pnGrupo,
                    int pnEmpresa,
                    int? pnFilial,
                    int? pnUnidade,
                    string pcVeiculo,
                    int pnSequencia,
                    string pjCercaEletronica
        )
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("SELECT * FROM ixlanor.fnc_rotograma_processar_jsoncercaeletronica(");
            // The action is always wrapped in quotes, with embedded single quotes doubled so it
            // stays one SQL literal.
            sql.AppendFormat("'{0}'", pcAcao?.Replace("'", "''"));
            sql.AppendFormat(",{0}", pnUsuario);
            sql.AppendFormat(",{0}", pnGrupo);
            sql.AppendFormat(",{0}", pnEmpresa);
            // A missing filial or unidade becomes the bare keyword NULL. For example, pnFilial
            // null and pnUnidade 7 produce ,NULL,7.
            sql.AppendFormat(",{0}", pnFilial == null ? "NULL" : pnFilial.Value.ToString());
            sql.AppendFormat(",{0}", pnUnidade == null ? "NULL" : pnUnidade.Value.ToString()); 
            sql.AppendFormat(",'{0}'", pcVeiculo?.Replace("'", "''"));
            sql.AppendFormat(",{0}", pnSequencia);
            // The JSON is sent as NULL when null or empty. Otherwise it is quoted with single
            // quotes doubled, so {"a":"x'y"} becomes '{"a":"x''y"}'.
            sql.AppendFormat(",{0}", string.IsNullOrEmpty(pjCercaEletronica) ? "NULL" : "'" + pjCercaEletronica.Replace("'", "''") + "'");
            sql.AppendFormat(")");

            // FirstOrDefault takes only the first mapped row and returns the default value when
            // the function yields none.
            var retorno = ctx.Database.SqlQuery<fnc_rotograma_processar_jsoncercaeletronica>(sql.ToString()).FirstOrDefault();
            return retorno;
        }
    }
}
