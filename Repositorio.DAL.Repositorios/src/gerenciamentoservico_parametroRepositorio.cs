/*
 * Typed repository for gerenciamentoservico_parametro with nothing of its own: all it can do comes
 * from Repositorio, reached with either a log callback or a DbContext.
 */
using Repositorio.DAL.Repositorios.Base;
using Repositorio.Entidades.Repositorios;
using System;
using System.Data.Entity;

namespace Repositorio.DAL.Repositorios
{
    public class gerenciamentoservico_parametroRepositorio : Repositorio<gerenciamentoservico_parametro>
    {
        public gerenciamentoservico_parametroRepositorio(Action<string> pProcedureLog) : base(pProcedureLog)
        {
        }

        public gerenciamentoservico_parametroRepositorio(DbContext ctx) : base(ctx)
        {
        }
    }
}
