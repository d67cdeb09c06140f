/*
 * Calls the database function ixlanor.fnc_rotograma_processar_atualizacao through an Entity
 * Framework raw SQL query and maps its first result row to a fnc_rotograma_processar_atualizacao
 * object. Executar uses the DbContext that one of the two constructors supplies, and Dispose
 * releases that context only when this class created it.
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
    public class fnc_rotograma_processar_atualizacaoFuncao : IDisposable
    {
        /// <summary>
        /// Marca se o construtor foi chamado indicando o contexto
        /// </summary>
        bool bContextoExterno = false;

        /// <summary>
        /// Entity principal
        /// </summary> 
        public DbContext ctx;

        public fnc_rotograma_processar_atualizacaoFuncao(DbContext ctxExterno)
        {
            bContextoExterno = true;
            ctx = ctxExterno;
        }

        public fnc_rotograma_processar_atualizacaoFuncao(Action<string> pProcedureLog)
        {
            // Creates a context owned by this object and sends the SQL text that Entity Framework
            // logs to the callback, such as the SELECT built in Executar.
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

        public fnc_rotograma_processar_atualizacao Executar(int pUsuario, int pGrupo, int pEmpresa, string pVeiculo, int pSequencia)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("SELECT * FROM ixlanor.fnc_rotograma_processar_atualizacao(");
            sql.AppendFormat("{0}, ", pUsuario.ToString());
            sql.AppendFormat("{0}, ", pGrupo.ToString());
            sql.AppendFormat("{0}, ", pEmpresa.ToString());
            // A null or empty vehicle is sent as SQL NULL. Otherwise single quotes are doubled, so
            // AB'1 becomes 'AB''1' and stays one literal.
            sql.AppendFormat("{0}, ", string.IsNullOrEmpty(pVeiculo) ? "null" : "'" + pVeiculo.Replace("'", "''") + "'");
            sql.AppendFormat("{0} ", pSequencia.ToString());
            sql.Append(")");

            // ToList reads every returned row before FirstOrDefault keeps the first. With no rows
            // the method returns the type's default.
            var retorno = ctx.Database.SqlQuery<fnc_rotograma_processar_atualizacao>(sql.ToString()).ToList().FirstOrDefault();
            return retorno;
        }

    }
}
