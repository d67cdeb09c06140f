/*
 * Repository for veiculo_motorista that adds one lookup: for a group, company and vehicle it
 * returns the cnpjcpfcodigo of the link flagged padrao = 1, or an empty string.
 */
using Repositorio.DAL.Contexto;
using Repositorio.Entidades.Repositorios;
using System;
using System.Linq;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class veiculo_motoristaRepositorio : Base.Repositorio<veiculo_motorista>
    {
        public veiculo_motoristaRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public veiculo_motoristaRepositorio(DbContext ctx) : base(ctx)
        {
        }

        public string buscaMotorista(Transacao transacao, Int32 pGrupo, Int32 pEmpresa, String pVeiculo)
        {
            veiculo_motorista vm = new veiculo_motorista();
            // Filters on all four keys plus padrao equal to 1; no ordering is applied, so if
            // several rows match, whichever the sequence yields first is used.
            vm = Get(x => x.grupo == pGrupo && x.empresa == pEmpresa && x.veiculo == pVeiculo && x.padrao == (Int16)1).FirstOrDefault();
            if (vm is null)
            {
                // When no row matches, callers get an empty string rather than null and should
                // test for "" to detect a missing driver.
                return "";
            }
            else
            {
                return vm.cnpjcpfcodigo;

            }
        }
    }
}
