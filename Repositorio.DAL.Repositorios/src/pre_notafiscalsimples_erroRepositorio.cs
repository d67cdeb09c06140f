/*
 * Repository for error messages tied to a pre_notafiscalsimples record. It inserts one error row
 * with a sequence-generated id and saves it at once, and it deletes all errors of a note by the
 * note id.
 */
using Repositorio.Entidades.Repositorios;
using System;

namespace Repositorio.DAL.Repositorios
{
    public class pre_notafiscalsimples_erroRepositorio : Base.Repositorio<pre_notafiscalsimples_erro>
    {
        public pre_notafiscalsimples_erroRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public pre_notafiscalsimples_erroRepositorio(System.Data.Entity.DbContext ctx) : base(ctx)
        {
        }

        public void insereErro(string mensagem, int idnota,int tipo, int tipoimportacao)
        {
            _ = new pre_notafiscalsimplesRepositorio(getContext());

            string nomeSeqPreNotafiscalSimplesErro = "pre_notafiscalsimples_erro_seq";

            pre_notafiscalsimples_erro erro = new pre_notafiscalsimples_erro();

            pre_notafiscalsimples notafiscal = new pre_notafiscalsimples();

            // The id is taken from the pre_notafiscalsimples_erro_seq sequence in the public
            // schema of the company database before the row is added.
            erro.id = NextVal(nomeSeqPreNotafiscalSimplesErro, "public", Entidades.Helpers.Enums.TipoBancoDados.Empresa);
            erro.idnota = idnota;
            erro.mensagem = mensagem;
            erro.tipo = tipo;
            erro.tipoimportacao = tipoimportacao;
            // The value is formatted to whole seconds and parsed back, so the stored dtinc has no
            // fraction of a second.
            erro.dtinc = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));

            Adicionar(erro);
            // SaveAll runs inside the method, so each call writes its error row immediately.
            SaveAll();
        }

        public void excluiErro(long id)
        {
            // This matches on idnota, so every error of that note is removed, not one error row by
            // its own id.
            Excluir(x => x.idnota == id);
            SaveAll();
        }

    }
}
