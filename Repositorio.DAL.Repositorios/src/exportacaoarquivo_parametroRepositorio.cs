/*
 * Wraps exportacaoarquivo_parametro in the generic Repositorio, built from a log callback or a
 * caller's DbContext.
 */
using System;
using System.Data.Entity;
using Repositorio.Entidades.Repositorios;
using Repositorio.DAL.Repositorios.Base;

namespace Repositorio.DAL.Repositorios
{
    public class exportacaoarquivo_parametroRepositorio : Repositorio<exportacaoarquivo_parametro>
    {
        public exportacaoarquivo_parametroRepositorio(Action<string> pProcedureLog) : base(pProcedureLog) { }
        public exportacaoarquivo_parametroRepositorio(DbContext ctx) : base(ctx) { }
    }
}
