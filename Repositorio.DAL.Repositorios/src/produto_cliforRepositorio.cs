/*
 * Links a product to a supplier in produto_clifor. The link is inserted only when no row with the
 * same group, company, supplier, product, size and colour exists. cadastraProdutoFornecedor builds
 * the new row from a produto_clifor_fornecedor, and verificaExiste is the lookup that guards that
 * insert.
 */
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;
using System;
using System.Linq;

namespace Repositorio.DAL.Repositorios
{
    public class produto_cliforRepositorio : Repositorio<produto_clifor>
    {
        public produto_cliforRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public produto_cliforRepositorio(System.Data.Entity.DbContext ctx) : base(ctx)
        {
        }

        public void cadastraProdutoFornecedor(produto_clifor_fornecedor pProduto)
        {
            // Size is fixed to "NA" here to match the value written below, so the existence check
            // and the insert test the same key.
            if (!verificaExiste(pProduto.grupo, pProduto.empresa, pProduto.cnpjcpfcodigo, pProduto.produto, "NA", pProduto.cor))
            {
                produto_clifor pProdutoClifor = new produto_clifor();

                pProdutoClifor.grupo = pProduto.grupo;
                pProdutoClifor.empresa = pProduto.empresa;
                pProdutoClifor.produto = pProduto.produto;
                // Formatting the current time and parsing it back drops the fractional seconds, so
                // the stored value is in whole seconds.
                pProdutoClifor.dtinc = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                pProdutoClifor.cnpjcpfcodigo = pProduto.cnpjcpfcodigo;
                // Every link created here gets vinculo 2 and size "NA". Group, company, product,
                // supplier and colour come from the argument.
                pProdutoClifor.vinculo = 2;
                pProdutoClifor.tamanho = "NA";
                pProdutoClifor.cor = pProduto.cor;
                Adicionar(pProdutoClifor);
                SaveAll();
            }
        }

        public bool verificaExiste(int pGrupo, int pEmpresa, string pFornecedor, string pProduto, string pTamanho, int pCor)
        {
            if (Get(x => x.grupo == pGrupo && x.empresa == pEmpresa && x.produto == pProduto && x.cnpjcpfcodigo == pFornecedor && x.cor == pCor && x.tamanho == pTamanho).FirstOrDefault() == null)
            {
                return false;
            }
            return true;
        }
    }
}
