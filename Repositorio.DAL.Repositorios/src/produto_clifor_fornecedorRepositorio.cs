using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;
using System;
using System.Linq;

namespace Repositorio.DAL.Repositorios
{
    public class produto_clifor_fornecedorRepositorio : Repositorio<produto_clifor_fornecedor>
    {
        public produto_clifor_fornecedorRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public produto_clifor_fornecedorRepositorio(System.Data.Entity.DbContext ctx) : base(ctx)
        {
        }

        public string buscaProdutoPorProdutoOrigem(int pGrupo, int pEmpresa, string pCodigoProdutoOrigem, string pFornecedor)
        {
            // Filters on group, company, supplier and origin code. The first match wins, and null
            // means this supplier has no mapping for the code.
            string produto = Get(x => x.grupo == pGrupo && x.empresa == pEmpresa && x.produtoorigem == pCodigoProdutoOrigem && (x.cnpjcpfcodigo == pFornecedor)).Select(x => x.produto).FirstOrDefault();


            if (produto == null)
            {
                // Reuses the origin code as a fuel code through produtoRepositorio, built from
                // this repository's context. The result stays null if that lookup also finds
                // nothing.
                produto = new produtoRepositorio(this.getContext()).buscaProdutoPorTipoCombustivel(pGrupo, pEmpresa, pCodigoProdutoOrigem);
            }
            return produto;
        }

        /// <summary>
        /// Builds a new supplier mapping for a product, taking the description from the product row
        /// and the colour from its stock identification row. The mapping has unit "LT", size "NA",
        /// active flag 1 and vinculo 2.
        /// </summary>
        private void cadastraProdutoFornecedor(int pGrupo, int pEmpresa, string pCodigoProdutoOrigem, string pProduto, string pFornecedor)
        {
            // The first stock identification row for the product supplies the colour written into
            // the new row below.
            produto_identificacao_estoque pIdEstoque = new produto_identificacao_estoqueRepositorio(this.getContext()).Get(x => x.grupo == pGrupo && x.empresa == pEmpresa && x.produto == pProduto).FirstOrDefault();

            produto_clifor_fornecedor pProdutoClifor = new produto_clifor_fornecedor();

            produtoRepositorio pRepProduto = new produtoRepositorio(this.getContext());
            var prod = pRepProduto.Find(pGrupo, pEmpresa, pProduto);
            var prodDescricao = prod.descricao;

            pProdutoClifor.grupo = pGrupo;
            pProdutoClifor.empresa = pEmpresa;
            pProdutoClifor.produtoorigem = pCodigoProdutoOrigem;
            pProdutoClifor.produto = pProduto;
            pProdutoClifor.ativoinativo = 1;
            pProdutoClifor.dtinc = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            pProdutoClifor.cnpjcpfcodigo = pFornecedor;
            pProdutoClifor.vinculo = 2;
            pProdutoClifor.observacao = "INCLUIDO AUTOMATICAMENTE POR IMPORTAÇÃO DE CTF";
            pProdutoClifor.descricaoprodutoorigem = prodDescricao;
            pProdutoClifor.unidadeprodutoorigem = "LT";
            pProdutoClifor.tamanho = "NA";
            pProdutoClifor.cor = pIdEstoque.cor;

            // Registers the matching produto_clifor link before this row is added. That call saves
            // on its own, and only when the link does not already exist.
            new produto_cliforRepositorio(this.getContext()).cadastraProdutoFornecedor(pProdutoClifor);
            Adicionar(pProdutoClifor);
            SaveAll();
        }
    }
}
