/*
 * Looks up one filial row by its three-part key of grupo, empresa and codigo. It builds the SQL
 * text directly and runs it on the context held by the base class.
 */
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;
using System;
using System.Data.Entity;
using System.Linq;
using System.Text;

namespace Repositorio.DAL.Repositorios
{
    public class filialRepositorio : Repositorio<filial>
    {
        public filialRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {

        }
        public filialRepositorio(DbContext ctx) : base(ctx)
        {

        }
        public filial BuscarByPK(int pnGrupo, int pnEmpresa, int pnFilial)
        {
            StringBuilder comandoSql = new StringBuilder();
            comandoSql.Append("SELECT * ");
            comandoSql.Append("FROM filial ");
            comandoSql.AppendFormat("WHERE filial.grupo = {0} ", pnGrupo);
            comandoSql.AppendFormat("AND filial.empresa = {0} ", pnEmpresa);
            comandoSql.AppendFormat("AND filial.codigo = {0} ", pnFilial);
            // The integers are written into the text as they are, so 1, 2, 5 gives grupo = 1 AND
            // empresa = 2 AND codigo = 5. FirstOrDefault returns null when no row has that key.
            return getContext().Database.SqlQuery<filial>(comandoSql.ToString()).FirstOrDefault();
        }
    }
}
