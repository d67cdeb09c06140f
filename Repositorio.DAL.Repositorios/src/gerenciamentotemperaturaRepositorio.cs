/*
 * Repository for gerenciamentotemperatura that adds one lookup: the newest vigente, authorized
 * record for a vehicle plate that has no open event attached.
 */
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;
using System;
using System.Data.Entity;
using System.Linq;
using System.Text;

namespace Repositorio.DAL.Repositorios
{
    public class gerenciamentotemperaturaRepositorio : Repositorio<gerenciamentotemperatura>
    {
        public gerenciamentotemperaturaRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public gerenciamentotemperaturaRepositorio(DbContext ctx) : base(ctx)
        {
        }

        public gerenciamentotemperatura RetornaOUltimoGerenciamentoEmAbertoDaPlaca(string pPlaca)
        {
            StringBuilder lSQL = new StringBuilder();
            lSQL.Append("SELECT gerenciamentotemperatura.* ");
            lSQL.Append("FROM gerenciamentotemperatura ");
            // The Aberto filter sits in the join condition, so every record survives the left join
            // and evento.id is non-null only when an open event exists.
            lSQL.Append("LEFT JOIN gerenciamentotemperatura_evento AS evento ");
            lSQL.Append("ON evento.idgerenciamentotemperatura = gerenciamentotemperatura.id ");
            lSQL.AppendFormat("AND evento.situacao = {0} ", (int)gerenciamentotemperatura_evento.SituacaoEvento.Aberto);
            // Kept as a literal {0} through Append so SqlQuery binds it as a parameter to pPlaca;
            // passing this line through AppendFormat would break that binding.
            lSQL.Append("WHERE gerenciamentotemperatura.veiculo = {0} ");
            lSQL.AppendFormat("AND gerenciamentotemperatura.situacao = {0} ", (int)gerenciamentotemperatura.e_situacao.Vigente);
            lSQL.Append("AND gerenciamentotemperatura.dtautorizacao IS NOT NULL ");
            // Keeps only records with no open event, an anti-join built on the left join above.
            lSQL.Append("AND evento.id IS NULL ");
            lSQL.Append("ORDER BY id DESC LIMIT 1 ");


            // A null plate is sent as an empty string; ORDER BY id DESC with LIMIT 1 picks the
            // highest id, and FirstOrDefault returns null when none qualifies.
            return getContext().Database.SqlQuery<gerenciamentotemperatura>(lSQL.ToString(), pPlaca ?? string.Empty).FirstOrDefault();
            
        }
    }
}
