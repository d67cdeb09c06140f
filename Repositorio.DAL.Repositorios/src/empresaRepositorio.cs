/*
 * Loads a single empresa by grupo and codigo with a raw SQL query on the DbContext.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Text;
using Repositorio.Entidades.Repositorios;
using Repositorio.DAL.Repositorios.Base;

namespace Repositorio.DAL.Repositorios
{
    public class empresaRepositorio : Repositorio<empresa>
    {
        public empresaRepositorio(Action<string> pProcedureLog) : base(pProcedureLog) { }
        public empresaRepositorio(DbContext ctx) : base(ctx) { }

        /// <summary>
        /// Both integers are formatted into the SQL text. FirstOrDefault returns null when no row
        /// matches, and an arbitrary row if several do.
        /// </summary>
        public empresa BuscarByPK(int pnGrupo, int pnEmpresa)
        {
            StringBuilder lSQL = new StringBuilder();

            lSQL.Append("SELECT * ");
            lSQL.Append("FROM empresa ");
            lSQL.AppendFormat("WHERE empresa.grupo = {0} ", pnGrupo);
            lSQL.AppendFormat("AND empresa.codigo = {0} ", pnEmpresa);

            return getContext().Database.SqlQuery<empresa>(lSQL.ToString()).FirstOrDefault();
        }
    }
}
