/*
 * Reads the email body from ixlanor.fnc_conteudoemail_substituivariaveis_conteudo through a
 * context lent by the caller, which this class never disposes.
 */
using Repositorio.Entidades.Funcoes;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace Repositorio.DAL.Funcoes
{
    public class Fnc_conteudoemail_substituivariaveis_conteudo
    {
        public DbContext ctx = null;
        public Fnc_conteudoemail_substituivariaveis_conteudo(DbContext ctx)
        {
            this.ctx = ctx;
        }

        /// <summary>
        /// The values bind positionally to {0} to {9}, so swapping two arguments sends them to the
        /// wrong function parameters. Each returned row becomes one object holding its
        /// ConteudoEmail column.
        /// </summary>
        public List<fnc_conteudoemail_substituivariaveis_conteudo> Executar(int pGrupo, int pEmpresa, int pTipoDocumento, int pFinalidadeEmail, int? pFilial, int? pUnidade, int? pDiferenciadorNumero, int? pSerie, int? pNumeroSequencia, string pCnpjCpfCodigoEmissor)
        {
            return ctx.Database.SqlQuery<fnc_conteudoemail_substituivariaveis_conteudo>("SELECT * FROM ixlanor.fnc_conteudoemail_substituivariaveis_conteudo({0},{1},{2},{3},{4},{5},{6},{7},{8},{9})",
                pGrupo, pEmpresa, pTipoDocumento, pFinalidadeEmail, pFilial, pUnidade, pDiferenciadorNumero, pSerie, pNumeroSequencia, pCnpjCpfCodigoEmissor).ToList();
        }
    }
}
