/*
 * Adds a lookup that returns the single cadastro row whose codigo equals the given value, using a
 * parameterised raw SQL query.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Text;

namespace Repositorio.DAL.Repositorios
{
    public class cadastroRepositorio : DAL.Repositorios.Base.Repositorio<Entidades.Repositorios.cadastro>
    {
        public cadastroRepositorio(Action<String> pProcedureLog): base(pProcedureLog) {}
        public cadastroRepositorio(DbContext ctx) : base(ctx) { }

        public Entidades.Repositorios.cadastro BuscarByPK(String pCnpjCpfCodigo)
        {
            StringBuilder sql = new StringBuilder();

            sql.Append("SELECT * ");
            sql.Append("FROM cadastro ");
            sql.Append("WHERE cadastro.codigo = {0} ");

            // A null code is sent as an empty string, so it finds only a row whose codigo is
            // empty. FirstOrDefault yields null when nothing matches.
            return this.getContext().Database.SqlQuery<Entidades.Repositorios.cadastro>(sql.ToString(), pCnpjCpfCodigo ?? String.Empty).ToList().FirstOrDefault();
        }
    }
}
