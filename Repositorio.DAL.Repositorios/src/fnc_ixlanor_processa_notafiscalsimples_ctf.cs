/*
 * Plain class with one settable mensagem string and no behaviour or base type.
 */
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class fnc_ixlanor_processa_notafiscalsimples_ctf
    {
        public string mensagem { get; set; }
    }
}
