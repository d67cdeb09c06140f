/*
 * Gives data access to integracaointechlog_motorista_cliente_fornecedor records by inheriting the
 * generic Repositorio base. It adds only two constructors, which forward either a log callback or
 * an existing BancoContexto to that base.
 */
namespace Repositorio.DAL.Repositorios
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Repositorio.DAL.Repositorios.Base;
    using Repositorio.Entidades.Repositorios;

    public class integracaointechlog_motorista_cliente_forneceedorRepositorio : Repositorio<integracaointechlog_motorista_cliente_fornecedor>
    {
        public integracaointechlog_motorista_cliente_forneceedorRepositorio(System.Action<string> pProcedureLog) : base(pProcedureLog) { }

        public integracaointechlog_motorista_cliente_forneceedorRepositorio(Contexto.BancoContexto ctx) : base(ctx) { }
    }
}
