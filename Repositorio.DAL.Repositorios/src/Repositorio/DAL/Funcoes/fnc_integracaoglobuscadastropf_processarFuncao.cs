/*
 * Runs the parameterless function ixlanor.fnc_integracaoglobuscadastropf_processar and returns
 * every row it produces as a list of entities. Context ownership follows the same rule as the
 * other function wrappers: a borrowed DbContext is left open, and an internally created
 * BancoContexto is released by Dispose.
 */
using Repositorio.DAL.Contexto;
using Repositorio.Entidades.Funcoes;
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data.Entity.Infrastructure;
using Repositorio.Util;
using System.Collections.Generic;
using System.Text;
using System.Data.Entity;

namespace Repositorio.DAL.Funcoes
{
    public class fnc_integracaoglobuscadastropf_processarFuncao : IDisposable
    {
        /// <summary>
        /// True only for a caller-supplied context, which Dispose must not close.
        /// </summary>
        private bool bContextoExterno;
        public DbContext ctx;

        public fnc_integracaoglobuscadastropf_processarFuncao(DbContext ctxExterno)
        {
            bContextoExterno = true;
            ctx = ctxExterno;
        }

        public fnc_integracaoglobuscadastropf_processarFuncao(Action<string> pProcedureLog)
        {
            ctx = new BancoContexto();
            ctx.Database.Log = pProcedureLog;
        }

        public void Dispose()
        {
            if (bContextoExterno)
            {
                return;
            }

            if (ctx != null)
            {
                ctx.Dispose();
            }
        }

        public List<fnc_integracaoglobuscadastropf_processar> Executar()
        {
            StringBuilder s = new StringBuilder();
            s.AppendFormat("SELECT * FROM ixlanor.fnc_integracaoglobuscadastropf_processar()");
   
            // Returns all rows. The list is empty, not null, when the function yields nothing.
            return ctx.Database.SqlQuery<fnc_integracaoglobuscadastropf_processar>(s.ToString()).ToList();
        }

    }
}
