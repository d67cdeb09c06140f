/*
 * Adds SelectById, which fetches one orgaoexpedidoridentidade row by its id through a raw SQL
 * query run with Database.SqlQuery.
 */
using Repositorio.Entidades.Repositorios;
using Repositorio.DAL.Repositorios.Base;
using System.Data.Entity;
using System;
using System.Text;
using System.Linq.Expressions;
using System.Linq;

namespace Repositorio.DAL.Repositorios
{
    public class orgaoexpedidoridentidadeRepositorio : Repositorio<orgaoexpedidoridentidade>
    {
        public orgaoexpedidoridentidadeRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public orgaoexpedidoridentidadeRepositorio(DbContext ctx) : base(ctx)
        {
        }

        public orgaoexpedidoridentidade SelectById(int pId)
        {
            StringBuilder SQL = new StringBuilder();
            SQL.Append("SELECT orgaoexpedidoridentidade.* ");
            SQL.Append("FROM orgaoexpedidoridentidade ");
            SQL.AppendFormat("WHERE  orgaoexpedidoridentidade.id = {0} ", pId);

            // ToList loads every row that matches the id. FirstOrDefault then returns the first of
            // them, or null when no row has that id.
            return getContext().Database.SqlQuery<orgaoexpedidoridentidade>(SQL.ToString()).ToList().FirstOrDefault();
        }
    }
}
