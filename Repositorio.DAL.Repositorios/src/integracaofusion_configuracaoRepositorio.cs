/*
 * Repository for integracaofusion_configuracao that adds one raw-SQL read, from the manutencao
 * schema, of the configurations flagged for service execution.
 */
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace Repositorio.DAL.Repositorios
{
    public class integracaofusion_configuracaoRepositorio : Repositorio<integracaofusion_configuracao>
    {
        public integracaofusion_configuracaoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public integracaofusion_configuracaoRepositorio(DbContext ctx) : base(ctx)
        {
        }

        public List<integracaofusion_configuracao> BuscarIntegracaoFusionConfiguracao()
        {
            StringBuilder lSQL = new StringBuilder();
            lSQL.Append("SELECT integracaofusion_configuracao.* ");
            lSQL.Append("FROM manutencao.integracaofusion_configuracao ");
            // Only rows with ativoexecucaoservico 1 come back, ordered by grupo then empresa, as
            // untracked objects mapped by column name; the list is empty when none qualify.
            lSQL.Append("WHERE ativoexecucaoservico = 1 ");
            lSQL.Append(" ORDER BY grupo, empresa ");
            
          return getContext().Database.SqlQuery<integracaofusion_configuracao>(lSQL.ToString()).ToList(); 
        }
    }
}
