/*
 * Sets ultimasequenciaauditoria on the embarque_tabela row named by a table name, using a command
 * executed directly on the DbContext.
 */
using System;
using System.Data.Entity;
using System.Text;
using Repositorio.Entidades.Repositorios;
using Repositorio.DAL.Repositorios.Base;

namespace Repositorio.DAL.Repositorios
{
    public class embarque_tabelaRepositorio : Repositorio<embarque_tabela>
    {
        public embarque_tabelaRepositorio(Action<string> pProcedureLog) : base(pProcedureLog) { }
        public embarque_tabelaRepositorio(DbContext ctx) : base(ctx) { }

        public void AtualizarSequenciaTabela(long pSequencia, string pTabela)
        {
            StringBuilder lSQL = new StringBuilder();

            // ExecuteSqlCommand binds {0} and {1} as parameters rather than pasting them into the
            // text. A null pTabela is sent as an empty string instead of NULL. The update goes
            // straight to the database without SaveAll.
            lSQL.Append(" UPDATE embarque_tabela SET ultimasequenciaauditoria = {0} WHERE tabela = {1} ");

            getContext().Database.ExecuteSqlCommand(lSQL.ToString(), pSequencia, pTabela ?? string.Empty);
        }
    }
}
