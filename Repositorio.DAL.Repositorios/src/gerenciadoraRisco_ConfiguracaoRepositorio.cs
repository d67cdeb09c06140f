using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Text;

namespace Repositorio.DAL.Repositorios
{
    public class gerenciadoraRisco_ConfiguracaoRepositorio : Repositorio<GerenciadoraRisco_Configuracao>
    {
        public gerenciadoraRisco_ConfiguracaoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public gerenciadoraRisco_ConfiguracaoRepositorio(DbContext ctx) : base(ctx)
        {
        }

        /// <summary>
        /// Este método realiza a busca das gerenciadora que da para atualizar os dados auxiliares 
        /// usados no gerenciadora de risco ou seja as gerenciadoras que o campo importar
        /// </summary>
        public List<GerenciadoraRisco_Configuracao> BuscarGerenciadorasAtualizar()
        {
            StringBuilder lSQL = new StringBuilder();
            lSQL.Append("SELECT * FROM gerenciadorarisco_configuracao WHERE importardadosauxiliares = 1");

            // SELECT * is mapped by column name onto the entity properties, so a renamed column
            // silently leaves its property at the default value. Results from Database.SqlQuery
            // are not tracked by the context.
            return getContext().Database.SqlQuery<GerenciadoraRisco_Configuracao>(lSQL.ToString()).ToList();
        }

    }
}
