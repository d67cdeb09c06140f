/*
 * Repository for cadastro_vinculo_wms_programacaoinventariorotativo_agendamento that adds no
 * queries of its own and relies entirely on Repositorio<T>; one constructor takes a
 * string-receiving log callback, the other an existing DbContext, and both pass it straight to the
 * base.
 */
using System;

using System.Data.Entity;
using Repositorio.Entidades.Repositorios;
using Repositorio.DAL.Repositorios.Base;
using System.Data.OleDb;
using Repositorio.Util;


namespace Repositorio.DAL.Repositorios
{
    public class cadastro_vinculo_wms_programacaoinventariorotativo_agendamentoRepositorio : Repositorio<cadastro_vinculo_wms_programacaoinventariorotativo_agendamento>
    {
        public cadastro_vinculo_wms_programacaoinventariorotativo_agendamentoRepositorio(Action<string> pProcedureLog)
            : base(pProcedureLog)
        {

        }
        public cadastro_vinculo_wms_programacaoinventariorotativo_agendamentoRepositorio(DbContext ctx)
            : base(ctx)
        {
        }

    }
}
