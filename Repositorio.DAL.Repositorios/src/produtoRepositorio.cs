/*
 * Looks up product rows by group, company and code. One method maps a product code to its fuel
 * type as text. The other maps a fuel code back to a product code.
 */
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;
using Repositorio.Entidades.Types.AvaImportaNotaFiscalSimples;
using System;
using System.Linq;

namespace Repositorio.DAL.Repositorios
{
    public class produtoRepositorio : Repositorio<produto>
    {
        public produtoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public produtoRepositorio(System.Data.Entity.DbContext ctx) : base(ctx)
        {
        }

        public string buscaTipoCombustivel(int pGrupo, int pEmpresa, string pCodigoProduto)
        {
            // When several rows match, only the first one returned is used, because no ordering is
            // applied.
            return Get(x => x.grupo == pGrupo && x.empresa == pEmpresa && x.codigo == pCodigoProduto).Select(x => x.tipocombustivel).FirstOrDefault().ToString();
        }

        public string buscaProdutoPorTipoCombustivel(int pGrupo, int pEmpresa, string pTipoCombustivel)
        {

            // Filters on codigocombustivelctf and returns that row's codigo. FirstOrDefault yields
            // null when no row matches, and the check below passes that null on to the caller.
            string tipoCombustivel = Get(x => x.grupo == pGrupo && x.empresa == pEmpresa && x.codigocombustivelctf == pTipoCombustivel).Select(x => x.codigo).FirstOrDefault();
            if (tipoCombustivel != null)
            {
                return tipoCombustivel.ToString();
            }
            return null;
        }
    }
}
