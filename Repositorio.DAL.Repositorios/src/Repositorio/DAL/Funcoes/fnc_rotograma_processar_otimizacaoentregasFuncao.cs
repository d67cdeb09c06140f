/*
 * Executes ixlanor.fnc_rotograma_processar_otimizacaoentregas with an action, user, group,
 * company, vehicle, sequence, a pjDocumentos JSON text and a toll flag, then maps the first result
 * row to fnc_rotograma_processar_otimizacaoentregas. Executar builds the call as literal SQL text
 * on the context given to or created by the constructor. Dispose disposes that context only when
 * it was created here.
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
    public class fnc_rotograma_processar_otimizacaoentregasFuncao : IDisposable
    {
        /// <summary>
        /// Marca se o construtor foi chamado indicando o contexto
        /// </summary>
        bool bContextoExterno = false;

        /// <summary>
        /// Entity principal
        /// </summary> 
        public DbContext ctx;

        public fnc_rotograma_processar_otimizacaoentregasFuncao(DbContext ctxExterno)
        {
            bContextoExterno = true;
            ctx = ctxExterno;
        }

        public fnc_rotograma_processar_otimizacaoentregasFuncao(Action<string> pProcedureLog)
        {
            ctx = new BancoContexto();
            // The context created here belongs to this object, and its generated SQL is passed to
            // the given log callback.
            ctx.Database.Log = pProcedureLog;
        }

        public void Dispose()
        {
            if (bContextoExterno)
                return;

            if (ctx != null)
                ctx.Dispose();
        }

        public fnc_rotograma_processar_otimizacaoentregas Executar(
                    string pcAcao,
                    int pnUsuario, 
                    int pnGrupo,
                    int pnEmpresa,
                    string pcVeiculo,
                    int pnSequencia,
                    string pjDocumentos, 
                    bool pbOtimizarPedagio
        )
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("SELECT * FROM ixlanor.fnc_rotograma_processar_otimizacaoentregas(");
            sql.AppendFormat("'{0}'", pcAcao?.Replace("'", "''"));
            sql.AppendFormat(",{0}", pnUsuario);
            sql.AppendFormat(",{0}", pnGrupo);
            sql.AppendFormat(",{0}", pnEmpresa); 
            // The vehicle is always quoted, with embedded single quotes doubled.
            sql.AppendFormat(",'{0}'", pcVeiculo?.Replace("'", "''"));
            sql.AppendFormat(",{0}", pnSequencia);
            // Documents are sent as NULL when null or empty. Otherwise they are sent as a quoted
            // literal with single quotes doubled.
            sql.AppendFormat(",{0}", string.IsNullOrEmpty(pjDocumentos) ? "NULL" : "'" + pjDocumentos.Replace("'", "''") + "'");
            // The flag is written as the SQL keyword TRUE or FALSE rather than a number.
            sql.AppendFormat(",{0}", pbOtimizarPedagio ? "TRUE" : "FALSE");
            sql.AppendFormat(")");

            // Only the first row is mapped and returned, and the method returns the default value
            // when the function returns no rows.
            var retorno = ctx.Database.SqlQuery<fnc_rotograma_processar_otimizacaoentregas>(sql.ToString()).FirstOrDefault();
            return retorno;
        }
    }
}
