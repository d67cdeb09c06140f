/*
 * Adds a raw SQL update that sets codigoexternofolha and dtalt on the
 * cadastro_parametro_fornecedor rows for one group, company and cnpjcpfcodigo.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Text;

namespace Repositorio.DAL.Repositorios
{
    public class cadastro_parametro_fornecedorRepositorio : DAL.Repositorios.Base.Repositorio<Entidades.Repositorios.cadastro_parametro_fornecedor>
    {
        public cadastro_parametro_fornecedorRepositorio(Action<String> pProcedureLog): base(pProcedureLog) {}
        public cadastro_parametro_fornecedorRepositorio(DbContext ctx) : base(ctx) { }

        public void AtualizarCodigoExternoFolha(String pCodigoExterno, int pGrupo, int pEmpresa, String pCNPJCPFCodigo)
        {
            StringBuilder sql = new StringBuilder();

            sql.Append(" UPDATE ixlanor.cadastro_parametro_fornecedor SET codigoexternofolha = {0}, dtalt = CURRENT_DATE WHERE grupo = {1} AND empresa = {2} AND cnpjcpfcodigo = {3} ");

            // A null code is written as an empty string. dtalt takes the database's CURRENT_DATE,
            // a date with no time part. Entities this context already tracks are not refreshed by
            // the command.
            this.getContext().Database.ExecuteSqlCommand(sql.ToString(), pCodigoExterno ?? String.Empty, pGrupo, pEmpresa, pCNPJCPFCodigo ?? String.Empty);
        }
    }
}
