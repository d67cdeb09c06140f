/*
 * Repository for cotacaoeletronica_proposta that relies on Repositorio<cotacaoeletronica_proposta>
 * for all data access; its two constructors just forward a log callback or a DbContext to it.
 */
using System;

using System.Data.Entity;
using Repositorio.Entidades.Repositorios;
using Repositorio.DAL.Repositorios.Base;
using System.Data.OleDb;
using Repositorio.Util;


namespace Repositorio.DAL.Repositorios
{
    public class cotacaoeletronica_propostaRepositorio : Repositorio<cotacaoeletronica_proposta>
    {
        public cotacaoeletronica_propostaRepositorio(Action<string> pProcedureLog)
            : base(pProcedureLog)
        {

        }
        public cotacaoeletronica_propostaRepositorio(DbContext ctx)
            : base(ctx)
        {
        }

    }
}
