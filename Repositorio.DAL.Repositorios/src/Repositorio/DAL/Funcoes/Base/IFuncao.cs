/*
 * Contract for transaction control and stored-procedure calls that map result rows to TEntity or
 * to a caller-chosen T.
 */
using System.Collections.Generic;

namespace Repositorio.DAL.Funcoes.Base
{
    internal interface IFuncao<TEntity> where TEntity : class
    {
        void Begin();
        void Rollback();
        void Commit();

        List<TEntity> ExecuteProc(params string[] param);
        List<TEntity> ExecuteProc(string procname, params string[] param);
        List<T> ExecuteProc<T>(string procname, params string[] param);
        /// <summary>
        /// pCampoRetorno names the output field to read, alongside the positional string
        /// parameters.
        /// </summary>
        List<TEntity> ExecuteProcRetorno(string procname, string pCampoRetorno, params string[] param);
        List<T> ExecuteProcRetorno<T>(string procname, string pCampoRetorno, params string[] param);
    }
}
