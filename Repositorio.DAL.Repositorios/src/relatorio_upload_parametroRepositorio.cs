/*
 * Typed repository for relatorio_upload_parametro rows. Its only members are constructors that
 * forward a string callback or a DbContext to Repositorio.
 */
using System;
using Repositorio.DAL.Repositorios.Base;

namespace Repositorio.DAL.Repositorios
{
    public class relatorio_upload_parametroRepositorio : Repositorio<Entidades.Repositorios.relatorio_upload_parametro>
    {
        public relatorio_upload_parametroRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public relatorio_upload_parametroRepositorio(System.Data.Entity.DbContext ctx) : base(ctx)
        {
        }
    }
}
