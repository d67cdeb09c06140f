/*
 * Repository for logservico that, besides the inherited operations, can empty the whole
 * manutencao.logservico table with one raw TRUNCATE on the base class's context.
 */
using System;
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;
using System.Text;

namespace Repositorio.DAL.Repositorios
{
    public class logservicoRepositorio : Repositorio<logservico>
    {
		public logservicoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog) { }
        public logservicoRepositorio(System.Data.Entity.DbContext ctx) : base(ctx) { }

        /// <summary>
        /// Takes no filter, so every entry is removed at once.
        /// </summary>
        public void TruncateLogServico()
        {
            StringBuilder sql = new StringBuilder();
            sql.Append(@"TRUNCATE manutencao.logservico; ");
            this.getContext().Database.ExecuteSqlCommand(sql.ToString());
        }
    }
}
