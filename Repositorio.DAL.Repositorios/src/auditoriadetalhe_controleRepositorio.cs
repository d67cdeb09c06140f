/*
 * Adds a raw SQL update that sets modificado to true on every auditoriadetalhe_controle row whose
 * ativo is true.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Text;

namespace Repositorio.DAL.Repositorios
{
  public class auditoriadetalhe_controleRepositorio : DAL.Repositorios.Base.Repositorio<Entidades.Repositorios.auditoriadetalhe_controle>
  {
    public auditoriadetalhe_controleRepositorio(Action<String> pProcedureLog): base(pProcedureLog) {}
    public auditoriadetalhe_controleRepositorio(DbContext ctx) : base(ctx) { }

    public void AtualizarEstruturaTabela()
    {
      StringBuilder sql = new StringBuilder();

      sql.Append("UPDATE auditoria_detalhe.auditoriadetalhe_controle SET ");
      sql.Append("modificado = True ");
      sql.Append("WHERE ativo = True; ");

      // The command goes straight to the database, so entities this context already tracks keep
      // their old modificado value until they are reloaded.
      this.getContext().Database.ExecuteSqlCommand(sql.ToString(), new object[] { });
    }
  }
}
