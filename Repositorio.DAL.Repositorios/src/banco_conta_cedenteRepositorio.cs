/*
 * Adds a lookup that returns one banco_conta_cedente row matching group, company, bank, agencia,
 * conta, codigocedente and modalidadecobranca.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Text;

namespace Repositorio.DAL.Repositorios
{
    public class banco_conta_cedenteRepositorio : DAL.Repositorios.Base.Repositorio<Entidades.Repositorios.banco_conta_cedente>
    {
        public banco_conta_cedenteRepositorio(Action<String> pProcedureLog): base(pProcedureLog) {}
        public banco_conta_cedenteRepositorio(DbContext ctx) : base(ctx) { }

        public Entidades.Repositorios.banco_conta_cedente BuscarContaCedente(Int32 pGrupo, Int32 pEmpresa, Int32 pnBanco, String pcAgencia, String pcConta, String pcCodigocedente, String pcModalidadecobranca)
        {
            StringBuilder sql = new StringBuilder();

            sql.Append("SELECT banco_conta_cedente.* ");
            sql.Append("FROM banco_conta_cedente ");
            sql.AppendFormat("WHERE  banco_conta_cedente.grupo = {0} ", pGrupo);
            sql.AppendFormat("AND banco_conta_cedente.empresa = {0} ", pEmpresa);
            sql.AppendFormat("AND banco_conta_cedente.banco = {0} ", pnBanco);
            // The placeholders {0} to {3} here are not filled by AppendFormat. SqlQuery fills them
            // as parameters, in the order the strings are passed in the call below.
            sql.Append("AND banco_conta_cedente.agencia = {0} ");
            sql.Append("AND banco_conta_cedente.conta = {1} ");
            sql.Append("AND banco_conta_cedente.codigocedente = {2} ");
            sql.Append("AND banco_conta_cedente.modalidadecobranca = {3} ");

            // Null strings are sent as empty strings, so a null pcAgencia matches only rows whose
            // agencia is empty, not NULL. If several rows match, the first one returned is taken;
            // if none match, the result is null.
            return this.getContext().Database.SqlQuery<Entidades.Repositorios.banco_conta_cedente>(sql.ToString(), pcAgencia ?? String.Empty, pcConta ?? String.Empty, pcCodigocedente ?? String.Empty, pcModalidadecobranca ?? String.Empty).ToList().FirstOrDefault();
        }
    }
}
