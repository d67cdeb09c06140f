/*
 * Repository for files attached to a pre-export composition. Incluir writes one row into
 * arquivo.preexportacaoarquivo_composicao_arquivo with a hand-built INSERT run directly on the
 * database. Numbers and the date are written into the SQL text, while content, name and extension
 * are sent as command parameters.
 */
using Repositorio.Entidades.Repositorios;
using System;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Repositorio.DAL.Repositorios
{
    public class preexportacaoarquivo_composicao_arquivoRepositorio : Base.Repositorio<preexportacaoarquivo_composicao_arquivo>
    {
        public preexportacaoarquivo_composicao_arquivoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public preexportacaoarquivo_composicao_arquivoRepositorio(System.Data.Entity.DbContext ctx) : base(ctx)
        {
        }

        /// <summary>
        /// Incluir Composição Arquivo
        /// </summary>
        public void Incluir(preexportacaoarquivo_composicao_arquivo pRegistro)
        {
            CultureInfo culture = new CultureInfo("pt-BR");

            StringBuilder sql = new StringBuilder();

            sql.Append("INSERT INTO arquivo.preexportacaoarquivo_composicao_arquivo(");
            sql.Append("id," +
                        "idpreexportacaoarquivocomp," +
                        "nomearquivo," +
                        "conteudoarquivo," +
                        "extensao," +
                        "tamanho," +
                        "dtinc"
                );
            sql.Append(") VALUES(");
            sql.AppendFormat("{0}, ", pRegistro.id.ToString());
            sql.AppendFormat("{0}, ", pRegistro.idpreexportacaoarquivocomp.ToString());
            // These placeholders are left in the text on purpose. ExecuteSqlCommand turns {0}, {1}
            // and {2} into parameters from its argument list, so nomearquivo gets {1},
            // conteudoarquivo gets {0} and extensao gets {2}.
            sql.Append("{1}, ");
            sql.Append("{0}, ");
            sql.Append("{2}, ");
            sql.AppendFormat("{0}, ", pRegistro.tamanho.ToString());
            // dtinc goes in as a quoted literal in yyyy-MM-dd HH:mm:ss form, so any fraction of a
            // second is dropped.
            sql.AppendFormat("{0} ", "'" + pRegistro.dtinc.ToString("yyyy-MM-dd HH:mm:ss", culture) + "'");
            sql.Append(")");

            // The row is written when this line runs, without SaveAll. A null nomearquivo or
            // extensao throws at its ToString call before anything is sent.
            getContext().Database.ExecuteSqlCommand(sql.ToString(), pRegistro.conteudoarquivo, pRegistro.nomearquivo.ToString(), pRegistro.extensao.ToString());
        }
    }
}
