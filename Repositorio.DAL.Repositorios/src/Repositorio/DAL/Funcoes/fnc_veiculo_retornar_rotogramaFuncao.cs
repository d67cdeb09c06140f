/*
 * Runs a database function that takes a user id and maps every returned row into a list. The
 * context is either passed in by the caller, who keeps ownership, or created here with a log
 * callback. Dispose closes it only in the second case.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;

namespace Repositorio.DAL.Funcoes
{
    public class fnc_veiculo_retornar_rotogramaFuncao : IDisposable
    {
        private bool bContextoExterno = false;


        public System.Data.Entity.DbContext ctx;
        public fnc_veiculo_retornar_rotogramaFuncao(DbContext ctxExterno)
        {
            bContextoExterno = true;
            ctx = ctxExterno;
        }
        public fnc_veiculo_retornar_rotogramaFuncao(Action<string> pProcedureLog)
        {
            ctx = new Contexto.BancoContexto();
            ctx.Database.Log = pProcedureLog;
        }


        public void Dispose()
        {
            if (bContextoExterno)
                return;
            if (ctx != null)
                ctx.Dispose();
        }


        public List<Entidades.Funcoes.fnc_veiculo_retornar_rotograma> Executar(int pUsuario)
        {
            System.Text.StringBuilder sSql = new System.Text.StringBuilder();
            // The user id is an int, so it is formatted straight into the SQL text without
            // quoting; for example, 7 gives fnc_veiculo_retornar_rotograma(7).
            sSql.AppendFormat(@"SELECT * FROM ixlanor.fnc_veiculo_retornar_rotograma({0})", pUsuario);

            return ctx.Database.SqlQuery<Repositorio.Entidades.Funcoes.fnc_veiculo_retornar_rotograma>(sSql.ToString()).ToList();
        }

    }
}
