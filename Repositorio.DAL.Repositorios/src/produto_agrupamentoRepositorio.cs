/*
 * Reads the default grouping row (padrao == 1) for a product within a group and company. It copies
 * that row's group, subgroup, reduzido, cost centre and basepara into a RetornoBuscaProduto.
 */
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;
using Repositorio.Entidades.Types.AvaImportaNotaFiscalSimples;
using System;
using System.Data.Entity;
using System.Linq;

namespace Repositorio.DAL.Repositorios
{
    public class produto_agrupamentoRepositorio : Repositorio<produto_agrupamento>
    {
        public produto_agrupamentoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public produto_agrupamentoRepositorio(System.Data.Entity.DbContext ctx) : base(ctx)
        {
        }

        public RetornoBuscaProduto buscaDadosProduto(int pGrupo, int pEmpresa, string pCodigoProduto)
        {
            RetornoBuscaProduto pRetorno = new RetornoBuscaProduto();
            // Projects just these five columns, so no other fields of the row are read. If several
            // default rows exist, the first one returned is taken.
            var produto = Get(x => x.grupo == pGrupo && x.empresa == pEmpresa && x.produto == pCodigoProduto && x.padrao == 1)
              .Select(x => new { grupoproduto = x.grupoproduto, subgrupo = x.subgrupo, reduzido = x.reduzido, centrocusto = x.centrocusto, basepara = x.basepara })
              .FirstOrDefault();

            // When no default row exists, the caller still gets the new RetornoBuscaProduto, so
            // the result is never null. Its fields keep whatever its constructor sets.
            if (produto != null)
            {
                pRetorno.grupoproduto = produto.grupoproduto;
                pRetorno.subgruproduto = produto.subgrupo;
                pRetorno.reduzido = produto.reduzido;
                pRetorno.centrocusto = produto.centrocusto;
                pRetorno.basepara = produto.basepara;
            }

            return pRetorno;
        }
    }
}
