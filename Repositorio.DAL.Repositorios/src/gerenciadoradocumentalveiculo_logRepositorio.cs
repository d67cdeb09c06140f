/*
 * Repository for gerenciadoradocumentalveiculo_log that, besides what the generic Repositorio base
 * offers, can bulk-delete the log rows of one origem with a single raw SQL statement.
 */
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;
using System;
using System.Data.Entity;
using System.Linq;
using System.Text;

namespace Repositorio.DAL.Repositorios
{
    public class gerenciadoradocumentalveiculo_logRepositorio : Repositorio<gerenciadoradocumentalveiculo_log>
    {
        public gerenciadoradocumentalveiculo_logRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public gerenciadoradocumentalveiculo_logRepositorio(DbContext ctx) : base(ctx)
        {
        }

        public void LimparLogMultas()
        {
            StringBuilder lSQL = new StringBuilder();
            // Removes every row with origem 3 in the schema-qualified table, with no other filter;
            // it runs straight on the database, so log entities already loaded in the context are
            // not refreshed.
            lSQL.Append("DELETE FROM ixlanor.gerenciadoradocumentalveiculo_log ");
            lSQL.Append("WHERE origem = 3 ");

            getContext().Database.ExecuteSqlCommand(lSQL.ToString());

        }
    }
}
