/*
 * Gives gerenciamentoservico_parametro_lista entities a concrete repository class; both
 * constructors only pass their argument, a log callback or a DbContext, on to the generic
 * Repositorio base.
 */
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class gerenciamentoservico_parametro_listaRepositorio : Repositorio<gerenciamentoservico_parametro_lista>
    {
        public gerenciamentoservico_parametro_listaRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public gerenciamentoservico_parametro_listaRepositorio(DbContext ctx) : base(ctx)
        {
        }
    }
}
