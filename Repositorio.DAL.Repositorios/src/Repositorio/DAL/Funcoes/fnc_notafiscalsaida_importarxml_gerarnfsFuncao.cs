/*
 * Runs the database function fnc_notafiscalsaida_importarxml_gerarnfs and maps its first result
 * row to an entity. The class either borrows a caller's BancoContexto, which it then leaves open,
 * or creates its own with a log callback and disposes of it in Dispose. Executar puts the integer
 * arguments straight into the query text and passes the access key as a SQL parameter.
 */
using Repositorio.DAL.Contexto;
using Repositorio.Entidades.Funcoes;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Data.SqlTypes;

namespace Repositorio.DAL.Funcoes
{
    public class fnc_notafiscalsaida_importarxml_gerarnfsFuncao : IDisposable
    {
        /// <summary>
        /// True only when built with an external context; the other constructor leaves it false, so
        /// Dispose releases only a context this instance created.
        /// </summary>
        private bool bContextoExterno;
        public BancoContexto ctx;

        /// <summary>
        /// Construtor
        /// </summary>
        /// <param name="ctxExterno"></param>
        public fnc_notafiscalsaida_importarxml_gerarnfsFuncao(BancoContexto ctxExterno)
        {
            bContextoExterno = true;
            ctx = ctxExterno;
        }

        /// <summary>
        /// Construtor
        /// </summary>
        /// <param name="pProcedureLog"></param>
        public fnc_notafiscalsaida_importarxml_gerarnfsFuncao(Action<string> pProcedureLog) //Action para gravar mensagens em Log
        {
            // Context owned by this instance; the SQL it runs is written to the given log
            // callback.
            ctx = new BancoContexto();
            ctx.Database.Log = pProcedureLog;
        }

        /// <summary>
        /// DISPOSE
        /// </summary>
        public void Dispose()
        {
            // A borrowed context belongs to the caller, so disposing it here would break the
            // caller's later use of it.
            if (bContextoExterno)
            { return; }

            if (ctx != null)
            { ctx.Dispose(); }
        }

        /// <summary>
        /// Executar Função
        /// </summary>
        /// <param name="pGrupo"></param>
        /// <param name="pEmpresa"></param>
        /// <param name="pFilial"></param>
        /// <param name="pUnidade"></param>
        /// <param name="pCodigoUsuario"></param>
        /// <param name="pChaveAcesso"></param>
        /// <param name="pIdIntegracaoXMLEmitDoc"></param>
        public fnc_notafiscalsaida_importarxml_gerarnfs Executar(int pGrupo
                                                                , int pEmpresa
                                                                , int pFilial
                                                                , int pUnidade
                                                                , int pCodigoUsuario
                                                                , string pChaveAcesso
                                                                , int pIdIntegracaoXMLEmitDoc
                                                              )
        {
            StringBuilder sb = new StringBuilder();
            // The sixth slot receives the literal text @pChaveAcesso, so Executar(1, 2, 3, 4, 5,
            // "k", 7) produces ...gerarnfs(1, 2, 3, 4, 5, @pChaveAcesso, 7), which is then bound
            // to the parameter built below.
            sb.AppendFormat(" SELECT * FROM fnc_notafiscalsaida_importarxml_gerarnfs({0}, {1}, {2}, {3}, {4}, {5}, {6}) "
                            ,pGrupo
                            ,pEmpresa
                            ,pFilial
                            ,pUnidade
                            ,pCodigoUsuario
                            , "@pChaveAcesso"
                            ,pIdIntegracaoXMLEmitDoc
                            );
            SqlParameter paramChaveAcesso = new SqlParameter("@pChaveAcesso", SqlDbType.VarChar);
            // A null or empty key is sent as SQL NULL rather than an empty string.
            paramChaveAcesso.Value = string.IsNullOrEmpty(pChaveAcesso) ? (object)DBNull.Value : pChaveAcesso;
            // All rows are loaded, then the first is returned, or null when the function returns
            // none.
            return ctx.Database.SqlQuery<fnc_notafiscalsaida_importarxml_gerarnfs>(sb.ToString(), paramChaveAcesso).ToList().FirstOrDefault();
        }
    }
}
