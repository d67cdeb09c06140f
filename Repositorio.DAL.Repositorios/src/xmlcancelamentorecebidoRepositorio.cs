/*
 * Repository for xmlcancelamentorecebido that stamps the insertion time on a record and then hands
 * it to Adicionar on a repository sharing the same context.
 */
using Repositorio.Entidades.Repositorios;
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class xmlcancelamentorecebidoRepositorio : Base.Repositorio<xmlcancelamentorecebido>
    {
        public xmlcancelamentorecebidoRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public xmlcancelamentorecebidoRepositorio(DbContext ctx) : base(ctx)
        {
        }

        public void Incluir(xmlcancelamentorecebido doc)
        {
            // dtinc is overwritten with local server time, so any value the caller set is lost.
            doc.dtinc = DateTime.Now;

            // The second repository is built from this one's getContext(), so the addition goes
            // through the same context as this instance.
            xmlcancelamentorecebidoRepositorio xmlcancelamentorecebidoRepositorio = new xmlcancelamentorecebidoRepositorio(getContext());
            xmlcancelamentorecebidoRepositorio.Adicionar(doc);
        }
    }
}
