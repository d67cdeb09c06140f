/*
 * Reads e-mail subject and body configuration rows for a document type and purpose, and produces
 * the final body or subject text through two database function wrappers that run on this
 * repository's context. The lookup builds raw SQL whose columns SqlQuery maps by name onto the
 * entity type. The two Substitui methods each build a wrapper, pass it the document keys and
 * return one field from its first result row.
 */
using Repositorio.DAL.Funcoes;
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Funcoes;
using Repositorio.Entidades.Repositorios;
using Repositorio.Util;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.OleDb;
using System.Linq;
using System.Text;

namespace Repositorio.DAL.Repositorios
{
    /// <summary>
    /// The entity and this repository share a simple name, so each reference to the entity is
    /// written with global:: to reach the Repositorio.Entidades.Repositorios type instead of this
    /// class.
    /// </summary>
    public class Conteudoemail_configuracao: Repositorio<global::Repositorio.Entidades.Repositorios.Conteudoemail_configuracao>
    {
        public Conteudoemail_configuracao(Action<string> pProcedureLog)
            : base(pProcedureLog)
        {

        }
        public Conteudoemail_configuracao(DbContext ctx)
            : base(ctx)
        {
        }

        /// <summary>
        /// Reads from the ixlanor schema. Several rows may match because group, company and active
        /// flag are not filtered.
        /// </summary>
        public List<global::Repositorio.Entidades.Repositorios.Conteudoemail_configuracao> BuscarPorTipoDocumentoFinalidade(int tipodocumento, int finalidade)
        {
            // Both ints are formatted into the SQL text as plain digits. The listed column names
            // must match the entity's property names, because SqlQuery maps them by name.
            StringBuilder vSQL = new StringBuilder();
            vSQL.Append(String.Format(@"
                    select 
                        id, 
                        grupo, 
                        empresa, 
                        tipodocumento, 
                        idconteudoemailfinalidade, 
                        assuntoemail, 
                        conteudoemail, 
                        ativoinativo, 
                        dtinc, 
                        dtalt 
                    from 
                        ixlanor.conteudoemail_configuracao 
                    where 
                        tipodocumento = {0} 
                        and idconteudoemailfinalidade = {1}", tipodocumento, finalidade));
            return getContext().Database.SqlQuery<global::Repositorio.Entidades.Repositorios.Conteudoemail_configuracao>(vSQL.ToString()).ToList();
        }

        public string SubstituiVariaveisConteudo(int tipodocumento, int finalidadeEmail, int grupo, int empresa, int? filial, int? unidade, int? diferenciadorNumero, int? serie, int? numeroSequencia, string cnpjcnpcodigoemissor)
        {
            // Executar takes grupo and empresa before tipodocumento and finalidadeEmail, which is
            // a different order from this method's parameters. Only the ConteudoEmail of the first
            // returned row is used.
            Fnc_conteudoemail_substituivariaveis_conteudo fnc = new Fnc_conteudoemail_substituivariaveis_conteudo(this.getContext());
            var substituiu = fnc.Executar(grupo, empresa, tipodocumento, finalidadeEmail, filial, unidade, diferenciadorNumero, serie, numeroSequencia, cnpjcnpcodigoemissor).FirstOrDefault();
            return substituiu.ConteudoEmail;
        }

        public string SubstituiVariaveisAssunto(int tipodocumento, int finalidadeEmail, int grupo, int empresa, int? filial, int? unidade, int? diferenciadorNumero, int? serie, int? numeroSequencia,string cnpjcpfcodigoemissor)
        {
            // Follows the same call shape as SubstituiVariaveisConteudo, but goes through the
            // subject wrapper and returns the Assunto field of the first row.
            Fnc_conteudoemail_substituivariaveis_assunto fnc = new Fnc_conteudoemail_substituivariaveis_assunto(this.getContext());
            var substituiu = fnc.Executar(grupo, empresa, tipodocumento, finalidadeEmail, filial, unidade, diferenciadorNumero, serie, numeroSequencia,cnpjcpfcodigoemissor).FirstOrDefault();
            return substituiu.Assunto;
        }
    }

}
