/*
 * Inserts one exportacaoarquivo_arquivobinario row into the arquivo schema with a hand-built SQL
 * command. The id, codes, size and date are formatted into the command text. The content, file
 * name and extension are passed as positional parameters.
 */
using System;
using System.Data.Entity;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Repositorio.DAL.Repositorios
{
  public class exportacaoarquivo_arquivobinarioRepositorio : DAL.Repositorios.Base.Repositorio<Entidades.Repositorios.exportacaoarquivo_arquivobinario>
  {
    public exportacaoarquivo_arquivobinarioRepositorio(Action<String> pProcedureLog): base(pProcedureLog) {}
    public exportacaoarquivo_arquivobinarioRepositorio(DbContext ctx) : base(ctx) { }

    public void Incluir(Entidades.Repositorios.exportacaoarquivo_arquivobinario pRegistro)
    {
      var ptBr = new System.Globalization.CultureInfo("pt-BR");

      StringBuilder lComando = new StringBuilder();

      lComando.Append("INSERT INTO arquivo.exportacaoarquivo_arquivobinario(");
      lComando.Append("idexportacaoarquivo, nomearquivo, conteudoarquivo, situacao, tipoarmazenamento, tipoarquivo, ");
      lComando.Append("extensao, tamanho, dtinc) ");
      lComando.Append("VALUES(");
      lComando.AppendFormat("{0}, ", pRegistro.idexportacaoarquivo.ToString());
      // The parameter placeholders are not in column order: {1} is nomearquivo, {0} is
      // conteudoarquivo and {2} is extensao. This matches the argument order of ExecuteSqlCommand
      // below, so reordering either side swaps the values.
      lComando.Append("{1}, ");
      lComando.Append("{0}, ");
      // situacao, tipoarmazenamento and tipoarquivo are written as quoted literals; for example,
      // situacao 1 becomes '1'.
      lComando.AppendFormat("'{0}', ", pRegistro.situacao.ToString());
      lComando.AppendFormat("'{0}', ", pRegistro.tipoarmazenamento.ToString());
      lComando.AppendFormat("'{0}', ", pRegistro.tipoarquivo.ToString());
      lComando.Append("{2}, ");
      lComando.AppendFormat("{0}, ", pRegistro.tamanho.ToString());
      // dtinc is written as a quoted 'yyyy-MM-dd HH:mm:ss' literal formatted with the pt-BR
      // culture, so any fractional seconds are not stored.
      lComando.AppendFormat("{0} ", string.Format("'{0}'", pRegistro.dtinc.ToString("yyyy-MM-dd HH:mm:ss", ptBr)));
      lComando.Append(")");

      // nomearquivo and extensao are called with ToString, so both must be non-null for the insert
      // to run.
      this.getContext().Database.ExecuteSqlCommand(lComando.ToString(), pRegistro.conteudoarquivo, pRegistro.nomearquivo.ToString(), pRegistro.extensao.ToString());
    }
  }
}
