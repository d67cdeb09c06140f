using Repositorio.Entidades.Funcoes;
using System;
using System.Data.Entity;
using System.Linq;

namespace Repositorio.DAL.Funcoes
{
    public class fnc_sequenceFuncao
    {
        public DbContext ctx = null;
        public fnc_sequenceFuncao(DbContext ctx)
        {
            this.ctx = ctx;
        }

        /// <summary>
        /// Próximo número da sequência pNome (uma sequence, ou uma tabela com as chaves em pChaves).
        /// </summary>
        public Int64 Executar(string pNome, params object[] pChaves)
        {
            object[] parametros = new object[] { pNome }.Concat(pChaves).ToArray();
            string sArgumentos = string.Join(",", parametros.Select((x, i) => "{" + i + "}"));
            return ctx.Database.SqlQuery<Int64>("SELECT public.fnc_sequence(" + sArgumentos + ")", parametros).First();
        }
    }
}
