/*
 * Runs a caller-supplied SQL text with named parameters on the context's own connection. Each
 * result row is streamed back as a dictionary of column name to value.
 */
using Repositorio.Entidades.Repositorios;
using Repositorio.DAL.Repositorios.Base;
using System.Data.Entity;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Data.Common;
using System.Data.Entity.Infrastructure;

namespace Repositorio.DAL.Repositorios
{
    public class ocorrencia_emailconfiguracaoRepositorio : Repositorio<ocorrencia_emailconfiguracao>
    {
        public ocorrencia_emailconfiguracaoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public ocorrencia_emailconfiguracaoRepositorio(DbContext ctx) : base(ctx)
        {
        }

        /// <summary>
        /// This is an iterator, so nothing runs until the caller enumerates the result. The command
        /// and reader are disposed when enumeration ends or the enumerator is disposed. pParametros
        /// must not be null, because the foreach over it has no guard.
        /// </summary>
        public IEnumerable<IDictionary<string, object>> dynamicListFromSql(string pQuery, Dictionary<string, object> pParametros)
        {
            using (DbCommand cmd = getContext().Database.Connection.CreateCommand())
            {
                cmd.CommandText = pQuery;
                // Opens the connection only if it isn't open already. The method never closes it
                // afterwards.
                if (cmd.Connection.State != System.Data.ConnectionState.Open) cmd.Connection.Open();

                // add parameters
                foreach (var pair in pParametros)
                {
                    DbParameter p = cmd.CreateParameter();
                    // Names are passed as given, so each key must use the parameter syntax that
                    // the provider and pQuery expect.
                    p.ParameterName = pair.Key;
                    p.Value = pair.Value;
                    cmd.Parameters.Add(p);
                }

                using (DbDataReader dataReader = cmd.ExecuteReader())
                    while (dataReader.Read())
                    {
                        // Each row gets a new ExpandoObject, so it can also be used as dynamic. A
                        // result with two columns of the same name makes Add throw, and NULL cells
                        // arrive as DBNull.Value.
                        IDictionary<string, object> d = new System.Dynamic.ExpandoObject() as IDictionary<string, Object>;
                        for (int fieldCount = 0; fieldCount < dataReader.FieldCount; fieldCount++)
                            d.Add(dataReader.GetName(fieldCount), dataReader[fieldCount]);
                        yield return d;
                    }
            }
        }
    }




}
